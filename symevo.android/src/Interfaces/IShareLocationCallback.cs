/*
 * Binds a Java callback that reports the result of sharing a location. ShareLocationError passes a
 * message string, while ShareLocationSuccess takes no arguments, as its signature ()V shows.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/IShareLocationCallback", "", "Symevo.Mapp.Api.Interfaces.IShareLocationCallbackInvoker")]
	public partial interface IShareLocationCallback : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register ("shareLocationError", "(Ljava/lang/String;)V", "GetShareLocationError_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.IShareLocationCallbackInvoker, symevo.android")]
		void ShareLocationError (string p0);

		/// <summary>
		/// Both methods return void, so the callback cannot send a value back to Java.
		/// </summary>
		[global::Android.Runtime.Register ("shareLocationSuccess", "()V", "GetShareLocationSuccessHandler:Symevo.Mapp.Api.Interfaces.IShareLocationCallbackInvoker, symevo.android")]
		void ShareLocationSuccess ();
	}
}
