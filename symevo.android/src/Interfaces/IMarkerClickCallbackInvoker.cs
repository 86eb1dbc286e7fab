/*
 * Lets managed code invoke a Java marker-click callback, and lets Java invoke a managed one
 * through a static native callback. It uses the same pattern as the other invokers: a class check
 * at construction, a global reference to the object's class, and a method ID resolved on first
 * call and cached per instance.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IMarkerClickCallback']"
	[Register ("symevo/mapp/api/interfaces/IMarkerClickCallback", DoNotGenerateAcw=true)]
	internal class IMarkerClickCallbackInvoker : Java.Lang.Object, IMarkerClickCallback {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IMarkerClickCallback");

		public static IMarkerClickCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMarkerClickCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IMarkerClickCallback"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the class global reference and zeroes the field so a second Dispose skips it,
		/// before the base releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			
			this.class_ref = IntPtr.Zero;
			
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle to the wrong Java class throws
		/// InvalidCastException before any reference is kept.
		/// </summary>
		public IMarkerClickCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMarkerClickCallbackInvoker); }
		}

		static Delegate cb_markerClicked_Ljava_lang_String_;
		static Delegate GetMarkerClicked_Ljava_lang_String_Handler ()
		{
			if (cb_markerClicked_Ljava_lang_String_ == null)
				cb_markerClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_MarkerClicked_Ljava_lang_String_);
			return cb_markerClicked_Ljava_lang_String_;
		}

		static void n_MarkerClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMarkerClickCallback __this = Java.Lang.Object.GetObject<IMarkerClickCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; DoNotTransfer leaves the caller's
			// reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MarkerClicked (p0);
		}

		IntPtr id_markerClicked_Ljava_lang_String_;
		public void MarkerClicked (string p0)
		{
			if (id_markerClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_markerClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "markerClicked", "(Ljava/lang/String;)V");
			// NewString creates a local Java string for p0 that this method owns, so it is deleted
			// right after the call to keep repeated clicks from piling up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_markerClicked_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
