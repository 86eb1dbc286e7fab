/*
 * Lets managed code call a Java object that implements the retrieve-shared-location callback, and
 * passes calls made from Java on to a managed implementation. The constructor checks the handle
 * against the interface, then keeps a global reference to the object's runtime class. Method IDs
 * are looked up against that class on first use and cached on the instance. The static handler
 * getters create native delegates once. The n_ methods turn JNI handles back into managed objects
 * and forward the call. Dispose frees the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IRetrieveSharedLocationCallback", DoNotGenerateAcw=true)]
	internal class IRetrieveSharedLocationCallbackInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback {

		/// <summary>
		/// Resolved once when the type is initialized; only Validate uses it, for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IRetrieveSharedLocationCallback");
	
		/// <summary>
		/// Global reference to the object's concrete runtime class, not the interface. It is owned
		/// by this instance, released in Dispose, and used for every GetMethodID lookup.
		/// </summary>
		IntPtr class_ref;

		public static new global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// If the handle does not implement the interface, this throws InvalidCastException
			// naming the actual Java class. It runs inside the base-constructor argument, so it
			// fails before the base takes ownership of the handle.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IRetrieveSharedLocationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deleting the reference makes a second Dispose skip the
			// delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRetrieveSharedLocationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global reference and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRetrieveSharedLocationCallbackInvoker); }
		}

		static Delegate cb_retrieveSharedLocationError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveSharedLocationError_Ljava_lang_String_Handler ()
		{
			// Created on the first request and then reused, so the native wrapper is built only
			// once.
			if (cb_retrieveSharedLocationError_Ljava_lang_String_ == null)
				cb_retrieveSharedLocationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RetrieveSharedLocationError_Ljava_lang_String_);
			return cb_retrieveSharedLocationError_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this entry point; DoNotTransfer leaves ownership of both references with the
		/// caller, and the Java string is copied into a managed string before forwarding.
		/// </summary>
		static void n_RetrieveSharedLocationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveSharedLocationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_retrieveSharedLocationError_Ljava_lang_String_;
		public void RetrieveSharedLocationError (string p0)
		{
			// A zero ID means not yet looked up; after the first call the cached ID is reused for
			// this instance.
			if (id_retrieveSharedLocationError_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveSharedLocationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveSharedLocationError", "(Ljava/lang/String;)V");
			// The Java string made for the call is a local reference and is freed right after the
			// call, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_retrieveSharedLocationError_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_;
#pragma warning disable 0169
		static Delegate GetSharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_);
			return cb_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_;
		}

		/// <summary>
		/// The Java signature names the location type in the symevo package, unlike the interface
		/// this class registers under.
		/// </summary>
		static void n_SharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location argument is wrapped without taking ownership, like the callback object
			// itself.
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SharedLocationRetreived (p0);
		}
#pragma warning restore 0169

		IntPtr id_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_;
		public void SharedLocationRetreived (global::Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "sharedLocationRetreived", "(Labuzz/mapp/api/interfaces/ILocation;)V");
			// The location object is passed straight as a JValue; no temporary local reference is
			// created, so none is deleted.
			JNIEnv.CallVoidMethod (Handle, id_sharedLocationRetreived_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0));
		}

	}

}
