/*
 * Registers the Android application class, which adds no startup logic of its own.
 */
using System;

using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Java.Lang;

namespace BRARETIA
{
	[Application]
	public class BraretiaApplication : Android.App.Application
	{
		/// <summary>
		/// The runtime calls this to wrap the application instance created on the Java side.
		/// </summary>
		public BraretiaApplication(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
