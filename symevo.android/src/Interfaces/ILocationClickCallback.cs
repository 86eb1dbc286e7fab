/*
 * Callback registered with ISymevoMobileAPI.RegisterLocationClickCallback and removed with
 * RemoveLocationClickCallback; its single void method receives an ILocation argument.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILocationClickCallback", "", "Symevo.Mapp.Api.Interfaces.ILocationClickCallbackInvoker")]
	public partial interface ILocationClickCallback : IJavaObject, IDisposable
	{
		[global::Android.Runtime.RegisterAttribute ("locationClicked", "(Labuzz/mapp/api/interfaces/ILocation;)V", "GetLocationClicked_Labuzz_mapp_api_interfaces_ILocation_Handler:Symevo.Mapp.Api.Interfaces.ILocationClickCallbackInvoker, symevo.android")]
		void LocationClicked (Symevo.Mapp.Api.Interfaces.ILocation p0);
	}
}
