// Placeholders of the Android host stand-in, so that the binding can compile before the Android
// surface is written; the Android stand-in replaces this file with the real classes.
using System;
using Android.Runtime;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
	}
}

namespace Android.App
{
	public class Activity : Android.Content.Context
	{
	}
}

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		public View(Android.Content.Context context)
		{
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}

namespace Android.Graphics
{
	public class Bitmap : Java.Lang.Object
	{
		protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
