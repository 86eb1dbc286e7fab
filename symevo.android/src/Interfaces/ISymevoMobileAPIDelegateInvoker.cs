/*
 * Bridges the Java ISymevoMobileAPIDelegate interface to its managed counterpart, following the
 * same validate-then-hold-class-reference pattern used for ICoordinates. Managed callers use
 * ApiShouldCheckForNewData, which returns a Java boolean, and NewDataVersionReceived, which takes
 * a string. Each of these resolves its method ID once per instance against class_ref and then
 * makes the call. The static n_ callbacks serve the Java-to-managed direction: they find the
 * managed delegate object behind the Java receiver and convert arguments before forwarding.
 * Strings cross in both directions. Going out, a temporary Java string is created and then freed;
 * coming in, the string is only read and never owned.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ISymevoMobileAPIDelegate", DoNotGenerateAcw=true)]
	internal class ISymevoMobileAPIDelegateInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate {
		/// <summary>
		/// Shared interface class reference, resolved at type initialization and used only for the
		/// instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ISymevoMobileAPIDelegate");
		/// <summary>
		/// Global reference to the receiver's concrete class; set in the constructor, released and
		/// zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Throws InvalidCastException through Validate when the handle does not implement the Java
		/// interface.
		/// </summary>
		public ISymevoMobileAPIDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one because class_ref outlives
			// this call, and is then freed so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
			
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISymevoMobileAPIDelegateInvoker); }
		}

		new public static global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ISymevoMobileAPIDelegate"));
			return handle;
		}

		/// <summary>
		/// Zeroing after the delete prevents a double release if Dispose runs again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Built on first request and kept for every instance; it wraps n_ApiShouldCheckForNewData
		/// as a JNI-callable delegate.
		/// </summary>
		static Delegate cb_apiShouldCheckForNewData;
#pragma warning disable 0169
		static Delegate GetApiShouldCheckForNewDataHandler ()
		{
			if (cb_apiShouldCheckForNewData == null)
				cb_apiShouldCheckForNewData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ApiShouldCheckForNewData);
			return cb_apiShouldCheckForNewData;
		}

		static bool n_ApiShouldCheckForNewData (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ApiShouldCheckForNewData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first call looks up "()Z", which means no arguments and a boolean result.
		/// </summary>
		IntPtr id_apiShouldCheckForNewData;
		public unsafe bool ApiShouldCheckForNewData ()
		{
			if (id_apiShouldCheckForNewData == IntPtr.Zero)
				id_apiShouldCheckForNewData = JNIEnv.GetMethodID (class_ref, "apiShouldCheckForNewData", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_apiShouldCheckForNewData);
		}

		/// <summary>
		/// Cached delegate for Java calls to newDataVersionReceived, built the first time it is
		/// requested.
		/// </summary>
		static Delegate cb_newDataVersionReceived_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetNewDataVersionReceived_Ljava_lang_String_Handler ()
		{
			if (cb_newDataVersionReceived_Ljava_lang_String_ == null)
				cb_newDataVersionReceived_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NewDataVersionReceived_Ljava_lang_String_);
			return cb_newDataVersionReceived_Ljava_lang_String_;
		}

		static void n_NewDataVersionReceived_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is copied into a managed string without taking ownership of
			// Java's reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NewDataVersionReceived (p0);
		}
#pragma warning restore 0169

		IntPtr id_newDataVersionReceived_Ljava_lang_String_;
		public unsafe void NewDataVersionReceived (string p0)
		{
			if (id_newDataVersionReceived_Ljava_lang_String_ == IntPtr.Zero)
				id_newDataVersionReceived_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newDataVersionReceived", "(Ljava/lang/String;)V");
			// NewString makes a local reference that this method owns, so it is deleted right
			// after the void call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_newDataVersionReceived_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
