/*
 * Presents a Java object implementing the Java display-name interface as a managed
 * IObjectWithDisplayName, with a list of language IDs and a name lookup keyed by two IDs.
 * Construction first type-checks the handle, then keeps the object's runtime class as a global
 * reference that method IDs are resolved against. Managed calls go out through lazily cached
 * method IDs and return converted values. The n_ methods serve calls from Java by wrapping the
 * arguments, calling the managed object and converting the result back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithDisplayName']"
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/base/IObjectWithDisplayName", DoNotGenerateAcw=true)]
	internal class IObjectWithDisplayNameInvoker : Java.Lang.Object, IObjectWithDisplayName {

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/base/IObjectWithDisplayName");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObjectWithDisplayNameInvoker); }
		}

		public IObjectWithDisplayNameInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for later method-ID lookups
			// and released immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override void Dispose (bool disposing)
		{
			// Reset to zero so a second Dispose does not delete the global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static callback delegate, created on the first request and then reused.
		/// </summary>
		static Delegate cb_getDisplayNameLanguages;
		static Delegate GetGetDisplayNameLanguagesHandler ()
		{
			if (cb_getDisplayNameLanguages == null)
				cb_getDisplayNameLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayNameLanguages);
			return cb_getDisplayNameLanguages;
		}

		/// <summary>
		/// Converts the managed list into a Java list handle for the Java caller. The managed
		/// object is found without taking ownership of native__this.
		/// </summary>
		static IntPtr n_GetDisplayNameLanguages (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.IObjectWithDisplayName __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithDisplayName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.DisplayNameLanguages);
		}
		IntPtr id_getDisplayNameLanguages;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithDisplayName']/method[@name='getDisplayNameLanguages' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<Symevo.Common.ID.IIdFor> DisplayNameLanguages {
			get {
				if (id_getDisplayNameLanguages == IntPtr.Zero)
					id_getDisplayNameLanguages = JNIEnv.GetMethodID (class_ref, "getDisplayNameLanguages", "()Ljava/util/List;");
				// Wraps the returned java.util.List in a JavaList, taking over its local
				// reference.
				return global::Android.Runtime.JavaList<Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDisplayNameLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate GetGetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Both argument handles are wrapped without taking ownership, since they belong to the
		/// Java caller; the returned string is a new Java reference.
		/// </summary>
		static IntPtr n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Symevo.Mapp.Api.Base.IObjectWithDisplayName __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithDisplayName> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayNameForLanguage (p0, p1));
			return __ret;
		}
		IntPtr id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithDisplayName']/method[@name='getDisplayNameForLanguage' and count(parameter)=2 and parameter[1][@type='symevo.common.id.IdFor'] and parameter[2][@type='symevo.common.id.IdFor']]"
		public string GetDisplayNameForLanguage (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1)
		{
			// The method ID is found by name and JNI signature on the first call and cached for
			// this instance.
			if (id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// Arguments are packed in Java parameter order, p0 first; swapping them would pass the
			// two IDs to the wrong parameters.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// GetString converts the local reference to the result string and then releases it.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Mapping for interface: symevo/mapp/api/base/IObjectWithDisplayName
		// native class method: java/lang/String getDisplayNameForLanguage(symevo/common/id/IdFor, symevo/common/id/IdFor)
		// native class method: java/util/List getDisplayNameLanguages()

		public static Symevo.Mapp.Api.Base.IObjectWithDisplayName GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Wraps a handle as IObjectWithDisplayName under the given ownership mode.
			return global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithDisplayName> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose class does not implement the interface is rejected with
			// InvalidCastException before the base constructor sees it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.base.IObjectWithDisplayName"));
			return handle;
		}
	}
}
