/*
 * Exposes a Java coordinates object to C# through two getters, each bound by its JNI method name
 * with a ()D descriptor, so both take no arguments and return a Java double as a C# double.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ICoordinates", "", "Symevo.Mapp.Api.Interfaces.ICoordinatesInvoker")]
	public partial interface ICoordinates : IJavaObject, IDisposable
	{
		[global::Android.Runtime.RegisterAttribute ("getX", "()D", "GetGetXHandler:Symevo.Mapp.Api.Interfaces.ICoordinatesInvoker, symevo.android")]
		double GetX ();

		[global::Android.Runtime.RegisterAttribute ("getY", "()D", "GetGetYHandler:Symevo.Mapp.Api.Interfaces.ICoordinatesInvoker, symevo.android")]
		double GetY ();
	}
}
