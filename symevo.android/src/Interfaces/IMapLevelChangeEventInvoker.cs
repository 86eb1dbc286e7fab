/*
 * Lets managed code call into a Java map-level-change event object, and lets Java call managed
 * implementations through static native callbacks. Construction checks the handle's Java class,
 * then keeps a global reference to that class. Each member looks up its JNI method ID against that
 * reference on first use and caches it in an instance field. The n_ methods wrap the incoming Java
 * handles without taking ownership and forward to the IMapLevelChangeEvent members. Dispose drops
 * the class reference before the base releases the object handle.
 */
using System;

using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IMapLevelChangeEvent']"
	[Register ("symevo/mapp/api/interfaces/IMapLevelChangeEvent", DoNotGenerateAcw=true)]
	internal class IMapLevelChangeEventInvoker : Java.Lang.Object, IMapLevelChangeEvent {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IMapLevelChangeEvent");

		public static IMapLevelChangeEvent GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMapLevelChangeEvent> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object is not an
		/// IMapLevelChangeEvent throws InvalidCastException, naming its real class, before the
		/// wrapper owns anything.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IMapLevelChangeEvent"));
			return handle;
		}
		
		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a repeated Dispose does not
		/// delete it twice; the base call then releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			
			this.class_ref = IntPtr.Zero;
			
			base.Dispose (disposing);
		}

		public IMapLevelChangeEventInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lasts only for the current JNI frame.
			// It is promoted to a global one for later method lookups, and the local one is
			// deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMapLevelChangeEventInvoker); }
		}

		static Delegate cb_getAltLevel;
		public ILevel AltLevel {
			get {
				// Zero means the ID is not yet resolved: the first read looks it up against
				// class_ref, and later reads reuse it.
				if (id_getAltLevel == IntPtr.Zero)
					id_getAltLevel = JNIEnv.GetMethodID (class_ref, "getAltLevel", "()Labuzz/mapp/api/interfaces/ILevel;");
				// TransferLocalRef hands the local reference returned by the call to the ILevel
				// wrapper, which then owns it.
				return Java.Lang.Object.GetObject<ILevel> (JNIEnv.CallObjectMethod  (((Java.Lang.Object) this).Handle, id_getAltLevel), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIsCancelled;
		public bool IsCancelled {
			get {
				if (id_getIsCancelled == IntPtr.Zero)
					id_getIsCancelled = JNIEnv.GetMethodID (class_ref, "getIsCancelled", "()Z");
				return JNIEnv.CallBooleanMethod (((Java.Lang.Object) this).Handle, id_getIsCancelled);
			}
		}

		static Delegate cb_cancel;
		static Delegate cb_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_;
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetAltLevel once and returns the same static
		/// instance afterwards; the other Get...Handler methods below follow this pattern for their
		/// own n_ methods.
		/// </summary>
		static Delegate GetGetAltLevelHandler ()
		{
			if (cb_getAltLevel == null)
				cb_getAltLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAltLevel);
			return cb_getAltLevel;
		}

		static IntPtr n_GetAltLevel (IntPtr jnienv, IntPtr native__this)
		{
			// native__this still belongs to the JVM, hence DoNotTransfer; the managed ILevel
			// result goes back to Java as a new local handle.
			IMapLevelChangeEvent __this = Java.Lang.Object.GetObject<IMapLevelChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AltLevel);
		}

		static Delegate GetGetIsCancelledHandler ()
		{
			if (cb_getIsCancelled == null)
				cb_getIsCancelled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetIsCancelled);
			return cb_getIsCancelled;
		}

		static bool n_GetIsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			IMapLevelChangeEvent __this = Java.Lang.Object.GetObject<IMapLevelChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCancelled;
		}

		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cancel);
			return cb_cancel;
		}

		static void n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			IMapLevelChangeEvent __this = Java.Lang.Object.GetObject<IMapLevelChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cancel ();
		}

		/// <summary>
		/// Method IDs are cached per instance, not statically, because each is resolved from this
		/// instance's own class_ref.
		/// </summary>
		IntPtr id_getAltLevel;
		IntPtr id_getIsCancelled;
		IntPtr id_cancel;
		public void Cancel ()
		{
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()V");
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_cancel);
		}

		static Delegate GetCancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_Handler ()
		{
			if (cb_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_ == null)
				cb_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_);
			return cb_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_;
		}

		static void n_CancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IMapLevelChangeEvent __this = Java.Lang.Object.GetObject<IMapLevelChangeEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The level argument is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer rather than taken over.
			ILevel p0 = Java.Lang.Object.GetObject<ILevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelWithAlternateLevel (p0);
		}

		IntPtr id_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_;
		public void CancelWithAlternateLevel (ILevel p0)
		{
			if (id_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_ == IntPtr.Zero)
				id_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_ = JNIEnv.GetMethodID (class_ref, "cancelWithAlternateLevel", "(Labuzz/mapp/api/interfaces/ILevel;)V");
			// p0 is passed by its handle as the single object argument of the Java call.
			JNIEnv.CallVoidMethod  (((Java.Lang.Object) this).Handle, id_cancelWithAlternateLevel_Labuzz_mapp_api_interfaces_ILevel_, new JValue (p0));
		}

	}
}
