// Stand-in of Mono.Android's Java.Lang.Object: the base of every Android and bound class. The JNI
// stand-in (this folder) gives it its handle in the handle table: a bound peer (an invoker, a bound
// class such as the map view) holds the handle of its Java-side object; any other object gets, when
// its Handle is first asked for (it is handed to Java), a handle whose Java object is itself.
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
			JNIEnv.AddPeer(handle, this);
		}

		public IntPtr Handle {
			get {
				if (handle == IntPtr.Zero)
					handle = JNIEnv.HandleOf(this);
				return handle;
			}
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return GetType(); }
		}

		/// <summary>The managed peer of a Java object: the one made before, or a new one (T's invoker for an interface).</summary>
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetPeer(handle, typeof(T));
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetPeer(handle, typeof(T));
		}

		bool IsBound {
			get { return handle != IntPtr.Zero && JNIEnv.IsJavaSide(handle); }
		}

		/// <summary>The Java object's toString() for a bound object; the type's name otherwise.</summary>
		public override string ToString()
		{
			if (!IsBound)
				return GetType().ToString();
			IntPtr id = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(handle), "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString(JNIEnv.CallObjectMethod(handle, id), JniHandleOwnership.TransferLocalRef);
		}

		public override bool Equals(object obj)
		{
			var other = obj as Object;
			if (!IsBound || other == null || !other.IsBound)
				return ReferenceEquals(this, obj);
			IntPtr id = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(handle), "equals", "(Ljava/lang/Object;)Z");
			return JNIEnv.CallBooleanMethod(handle, id, new JValue(other));
		}

		public override int GetHashCode()
		{
			if (!IsBound)
				return base.GetHashCode();
			IntPtr id = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(handle), "hashCode", "()I");
			return JNIEnv.CallIntMethod(handle, id);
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
