/*
 * Presents a Java object implementing the object-ID interface as a managed IObjectWithObjectID
 * whose one property, ObjectID, returns a managed IIdFor wrapper. Once the handle passes the
 * instance check, the object's runtime class is held as a global reference. The getter looks up
 * and caches its method ID against that class and wraps the returned Java object. n_GetObjectID
 * serves the reverse call from Java.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithObjectID']"
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/base/IObjectWithObjectID", DoNotGenerateAcw=true)]
	internal class IObjectWithObjectIDInvoker : Java.Lang.Object, IObjectWithObjectID {

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/base/IObjectWithObjectID");
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IObjectWithObjectIDInvoker); }
		}

		public IObjectWithObjectIDInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only within the current JNI frame, so
			// it is copied to a global reference and then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override void Dispose (bool disposing)
		{
			// Checked and zeroed so that a second Dispose skips the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getObjectID;
		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.IObjectWithObjectID __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithObjectID> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the Java caller a local reference for the ID returned by the managed ObjectID.
			return JNIEnv.ToLocalJniHandle ((((IObjectWithObjectID)__this).ObjectID));
		}
		IntPtr id_getObjectID;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='IObjectWithObjectID']/method[@name='getObjectID' and count(parameter)=0]"
		public Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// The returned local reference is wrapped as IIdFor, and through TransferLocalRef
				// the wrapper takes it over.
				return global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Mapping for interface: symevo/mapp/api/base/IObjectWithObjectID
		// native class method: symevo/common/id/IdFor getObjectID()

		public static Symevo.Mapp.Api.Base.IObjectWithObjectID GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.IObjectWithObjectID> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects handles of other Java types with InvalidCastException.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.base.IObjectWithObjectID"));
			return handle;
		}
	}
}
