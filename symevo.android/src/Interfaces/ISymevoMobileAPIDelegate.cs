/*
 * Delegate with two members. ApiShouldCheckForNewData returns a Java boolean, and
 * NewDataVersionReceived takes a Java String and returns nothing; that String is the same type
 * ISymevoMobileAPI.DataVersion returns.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ISymevoMobileAPIDelegate", "", "Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegateInvoker")]
	public partial interface ISymevoMobileAPIDelegate : IJavaObject, IDisposable
	{
		[global::Android.Runtime.RegisterAttribute ("apiShouldCheckForNewData", "()Z", "GetApiShouldCheckForNewDataHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegateInvoker, symevo.android")]
		bool ApiShouldCheckForNewData ();

		[global::Android.Runtime.RegisterAttribute ("newDataVersionReceived", "(Ljava/lang/String;)V", "GetNewDataVersionReceived_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegateInvoker, symevo.android")]
		void NewDataVersionReceived (string p0);
	}
}
