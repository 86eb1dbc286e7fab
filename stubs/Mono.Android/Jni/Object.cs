// Stand-in of Mono.Android's Java.Lang.Object: the base of every Android and bound class. The JNI
// stand-in (this folder) gives it its handle in the handle table.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object()
		{
		}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			this.handle = handle;
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return GetType(); }
		}

		public void Dispose()
		{
			Dispose(true);
		}

		protected virtual void Dispose(bool disposing)
		{
		}
	}
}

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}
}
