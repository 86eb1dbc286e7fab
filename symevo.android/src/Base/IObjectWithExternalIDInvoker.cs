/*
 * Presents a Java object implementing the external-ID interface as a managed IObjectWithExternalID
 * with a single string property, ExtID. The constructor type-checks the handle and keeps a global
 * reference to its runtime class. ExtID looks up its method ID against that class on the first
 * read, caches it per instance, and converts and frees the returned string. n_GetExtID answers the
 * same call when it comes from Java.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithExternalID']"
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/base/IObjectWithExternalID", DoNotGenerateAcw=true)]
	internal class IObjectWithExternalIDInvoker : Java.Lang.Object, IObjectWithExternalID {

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/base/IObjectWithExternalID");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObjectWithExternalIDInvoker); }
		}

		public IObjectWithExternalIDInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// The local class reference is freed right after a global one is made; the global one
			// stays valid until Dispose.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref keeps a repeated Dispose from deleting the global reference again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getExtID;
		static Delegate GetGetExtIDHandler ()
		{
			if (cb_getExtID == null)
				cb_getExtID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtID);
			return cb_getExtID;
		}

		static IntPtr n_GetExtID (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind native__this without taking ownership of the
			// caller's handle.
			Symevo.Mapp.Api.Base.IObjectWithExternalID __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithExternalID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtID);
		}
		IntPtr id_getExtID;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithExternalID']/method[@name='getExtID' and count(parameter)=0]"
		public string ExtID {
			get {
				if (id_getExtID == IntPtr.Zero)
					id_getExtID = JNIEnv.GetMethodID (class_ref, "getExtID", "()Ljava/lang/String;");
				// TransferLocalRef releases the local string reference once it has been converted.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExtID), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Mapping for interface: symevo/mapp/api/base/IObjectWithExternalID
		// native class method: java/lang/String getExtID()

		public static Symevo.Mapp.Api.Base.IObjectWithExternalID GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithExternalID> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A non-matching handle throws InvalidCastException naming its actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.base.IObjectWithExternalID"));
			return handle;
		}
	}
}
