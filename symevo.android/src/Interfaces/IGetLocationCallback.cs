/*
 * Callback handed to ISymevoMobileAPI.GetCurrentLocation, which returns void. The outcome arrives
 * through one of two void methods instead: an ILocation through LocationFound, or a String through
 * LocationError.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IGetLocationCallback", "", "Symevo.Mapp.Api.Interfaces.IGetLocationCallbackInvoker")]
	public partial interface IGetLocationCallback : IJavaObject, IDisposable
	{
		[global::Android.Runtime.RegisterAttribute ("locationError", "(Ljava/lang/String;)V", "GetLocationError_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.IGetLocationCallbackInvoker, symevo.android")]
		void LocationError (string p0);

		[global::Android.Runtime.RegisterAttribute ("locationFound", "(Labuzz/mapp/api/interfaces/ILocation;)V", "GetLocationFound_Labuzz_mapp_api_interfaces_ILocation_Handler:Symevo.Mapp.Api.Interfaces.IGetLocationCallbackInvoker, symevo.android")]
		void LocationFound (Symevo.Mapp.Api.Interfaces.ILocation p0);
	}
}
