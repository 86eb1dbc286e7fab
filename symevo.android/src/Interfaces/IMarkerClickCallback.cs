/*
 * Binds a Java callback for marker clicks. Java calls MarkerClicked with one java.lang.String,
 * which arrives in managed code as a .NET string.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/IMarkerClickCallback", "", "Symevo.Mapp.Api.Interfaces.IMarkerClickCallbackInvoker")]
	public partial interface IMarkerClickCallback : global::Android.Runtime.IJavaObject
	{
		[global::Android.Runtime.Register ("markerClicked", "(Ljava/lang/String;)V", "GetMarkerClicked_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.IMarkerClickCallbackInvoker, symevo.android")]
		void MarkerClicked (string p0);
	}
}
