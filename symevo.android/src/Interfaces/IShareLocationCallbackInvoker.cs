/*
 * Same invoker pattern for the share-location callback, which has two methods: an error method
 * carrying a string and a success method with no arguments. Outgoing calls resolve method IDs
 * lazily against the runtime class captured in the constructor. Incoming Java calls pass through
 * the cached static delegates into the managed interface.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IShareLocationCallback", DoNotGenerateAcw=true)]
	internal class IShareLocationCallbackInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback {

		/// <summary>
		/// Used only by Validate; it is looked up once per process, not once per instance.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IShareLocationCallback");
	
		/// <summary>
		/// Global class reference created in the constructor and deleted in Dispose; the method-ID
		/// lookups depend on it staying valid.
		/// </summary>
		IntPtr class_ref;

		public static new global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose class does not implement the interface is rejected before the base
			// constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IShareLocationCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Guarded and then reset, so disposing twice does not delete the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IShareLocationCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is freed once its global copy exists.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IShareLocationCallbackInvoker); }
		}

		static Delegate cb_shareLocationError_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShareLocationError_Ljava_lang_String_Handler ()
		{
			// Built on first request and cached for later registrations.
			if (cb_shareLocationError_Ljava_lang_String_ == null)
				cb_shareLocationError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ShareLocationError_Ljava_lang_String_);
			return cb_shareLocationError_Ljava_lang_String_;
		}

		/// <summary>
		/// DoNotTransfer is used because the references belong to the Java caller for the duration
		/// of this call.
		/// </summary>
		static void n_ShareLocationError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ShareLocationError (p0);
		}
#pragma warning restore 0169

		IntPtr id_shareLocationError_Ljava_lang_String_;
		public void ShareLocationError (string p0)
		{
			if (id_shareLocationError_Ljava_lang_String_ == IntPtr.Zero)
				id_shareLocationError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "shareLocationError", "(Ljava/lang/String;)V");
			// Local string reference created for this call only and deleted after CallVoidMethod
			// returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_shareLocationError_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_shareLocationSuccess;
#pragma warning disable 0169
		static Delegate GetShareLocationSuccessHandler ()
		{
			if (cb_shareLocationSuccess == null)
				cb_shareLocationSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ShareLocationSuccess);
			return cb_shareLocationSuccess;
		}

		/// <summary>
		/// Takes only the environment and the target handle, because the Java signature has no
		/// parameters.
		/// </summary>
		static void n_ShareLocationSuccess (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShareLocationSuccess ();
		}
#pragma warning restore 0169

		IntPtr id_shareLocationSuccess;
		public void ShareLocationSuccess ()
		{
			// Looked up once with signature ()V, then reused; no arguments follow the method ID.
			if (id_shareLocationSuccess == IntPtr.Zero)
				id_shareLocationSuccess = JNIEnv.GetMethodID (class_ref, "shareLocationSuccess", "()V");
			JNIEnv.CallVoidMethod (Handle, id_shareLocationSuccess);
		}

	}

}
