/*
 * Lets managed code call a Java object that implements the IGetLocationCallback interface, and
 * routes Java calls back into a managed implementation. It follows the same lifecycle as the other
 * invokers: the handle is type-checked, a global class reference is kept until Dispose, and each
 * method ID is looked up lazily and cached. Unlike the getters elsewhere, both methods return
 * void: one reports an error message and one passes a found location.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IGetLocationCallback", DoNotGenerateAcw=true)]
	internal class IGetLocationCallbackInvoker : Java.Lang.Object, IGetLocationCallback {

		/// <summary>
		/// Used only by Validate, to check the incoming handle before the object takes it over.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("symevo/mapp/api/interfaces/IGetLocationCallback");

		IntPtr class_ref;

		public static IGetLocationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGetLocationCallback> (handle, transfer);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGetLocationCallbackInvoker); }
		}

		/// <summary>
		/// If the handle fails Validate, construction throws InvalidCastException before any
		/// reference is created. Otherwise the object's runtime class is pinned as a global
		/// reference, and the temporary local reference is freed.
		/// </summary>
		public IGetLocationCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IGetLocationCallback"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once, then lets the base release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_locationError_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetLocationError_Ljava_lang_String_Handler ()
		{
			if (cb_locationError_Ljava_lang_String_ == null)
				cb_locationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LocationError_Ljava_lang_String_);
			return cb_locationError_Ljava_lang_String_;
		}

		/// <summary>
		/// Java keeps ownership of the string argument (DoNotTransfer). GetString copies it into a
		/// managed string before the managed LocationError runs.
		/// </summary>
		static void n_LocationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationError (p0);
		}
		#pragma warning restore 0169

		IntPtr id_locationError_Ljava_lang_String_;
		/// <summary>
		/// The managed string is copied into a new Java string for the call.
		/// </summary>
		public void LocationError (string p0)
		{
			if (id_locationError_Ljava_lang_String_ == IntPtr.Zero)
				id_locationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "locationError", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_locationError_Ljava_lang_String_, new JValue (native_p0));
			// The Java string was created only for this call, so its local reference is deleted at
			// once. This keeps repeated calls from filling the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_locationFound_Labuzz_mapp_api_interfaces_ILocation_;
		#pragma warning disable 0169
		static Delegate GetLocationFound_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_locationFound_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_locationFound_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LocationFound_Labuzz_mapp_api_interfaces_ILocation_);
			return cb_locationFound_Labuzz_mapp_api_interfaces_ILocation_;
		}

		/// <summary>
		/// Wraps the Java ILocation argument without taking ownership, then forwards it to the
		/// managed LocationFound.
		/// </summary>
		static void n_LocationFound_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationFound (p0);
		}
		#pragma warning restore 0169

		IntPtr id_locationFound_Labuzz_mapp_api_interfaces_ILocation_;
		public void LocationFound (global::Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_locationFound_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_locationFound_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "locationFound", "(Labuzz/mapp/api/interfaces/ILocation;)V");
			// p0 is already a Java-backed object, so its handle goes straight into the JValue and
			// there is no temporary reference to free.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_locationFound_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0));
		}

	}
}
