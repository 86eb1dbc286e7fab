/*
 * Lets managed code call a Java object that implements the Java ICoordinates interface through the
 * managed ICoordinates interface, and lets Java call back into managed implementations. The
 * constructor checks the handle against the interface class, then keeps a global reference to the
 * object's concrete class. GetX and GetY look up their method IDs against that class and then call
 * them. Dispose frees the class reference. Each static n_ method goes the other way: it maps the
 * Java receiver to its managed ICoordinates and forwards the call.
 */
using System;
using Android.Runtime;


namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ICoordinates", DoNotGenerateAcw=true)]
	internal class ICoordinatesInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ICoordinates {
		/// <summary>
		/// Looked up once, when the type is first initialized, and shared by every instance;
		/// Validate tests handles against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ICoordinates");
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface; every
		/// method-ID lookup uses it, and it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before the base class takes it.
		/// </summary>
		public ICoordinatesInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
			
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICoordinatesInvoker); }
		}

		new public static global::Symevo.Mapp.Api.Interfaces.ICoordinates GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ICoordinates> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged so it can be used inline in the constructor chain; on
		/// mismatch the exception names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ICoordinates"));
			return handle;
		}

		/// <summary>
		/// Deleting and then zeroing class_ref means a second Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Lazily built delegate, shared by all instances, that wraps n_GetX through
		/// JNINativeWrapper for calls coming from Java.
		/// </summary>
		static Delegate cb_getX;
#pragma warning disable 0169
		static Delegate GetGetXHandler ()
		{
			if (cb_getX == null)
				cb_getX = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetX);
			return cb_getX;
		}

		/// <summary>
		/// DoNotTransfer leaves the caller's reference to the Java receiver with Java; the managed
		/// wrapper does not take ownership of it.
		/// </summary>
		static double n_GetX (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ICoordinates __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ICoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetX ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache; zero means not yet looked up. The signature "()D" means no
		/// arguments and a double result.
		/// </summary>
		IntPtr id_getX;
		public unsafe double GetX ()
		{
			if (id_getX == IntPtr.Zero)
				id_getX = JNIEnv.GetMethodID (class_ref, "getX", "()D");
			return JNIEnv.CallDoubleMethod (Handle, id_getX);
		}

		static Delegate cb_getY;
#pragma warning disable 0169
		static Delegate GetGetYHandler ()
		{
			if (cb_getY == null)
				cb_getY = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetY);
			return cb_getY;
		}

		static double n_GetY (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ICoordinates __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ICoordinates> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetY ();
		}
#pragma warning restore 0169

		IntPtr id_getY;
		public unsafe double GetY ()
		{
			if (id_getY == IntPtr.Zero)
				id_getY = JNIEnv.GetMethodID (class_ref, "getY", "()D");
			return JNIEnv.CallDoubleMethod (Handle, id_getY);
		}

	}

}
