/*
 * Binds a Java callback with two outcomes for fetching a shared location.
 * RetrieveSharedLocationError carries a message string, and SharedLocationRetreived carries the
 * resulting ILocation. Both return void in Java.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/IRetrieveSharedLocationCallback", "", "Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallbackInvoker")]
	public partial interface IRetrieveSharedLocationCallback : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register ("retrieveSharedLocationError", "(Ljava/lang/String;)V", "GetRetrieveSharedLocationError_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallbackInvoker, symevo.android")]
		void RetrieveSharedLocationError (string p0);

		/// <summary>
		/// Registered under the Java name sharedLocationRetreived. The Register name must match the
		/// Java method exactly, or the call cannot be bound.
		/// </summary>
		[global::Android.Runtime.Register ("sharedLocationRetreived", "(Labuzz/mapp/api/interfaces/ILocation;)V", "GetSharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_Handler:Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallbackInvoker, symevo.android")]
		void SharedLocationRetreived (global::Symevo.Mapp.Api.Interfaces.ILocation p0);
	}
}
