/*
 * Wraps a Java object handle that implements the Java IDestinationClass interface, so managed code
 * can read its ObjectID through JNI. It also provides a callback that lets Java read ObjectID from
 * a managed implementation. The constructor checks the handle's type and keeps the object's
 * runtime class for method lookups, and Dispose releases that class reference.
 */
using System;
using Symevo.Common.ID;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.Register ("symevo/mapp/api/interfaces/IDestinationClass", DoNotGenerateAcw=true)]
	internal class IDestinationClassInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IDestinationClass {
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IDestinationClass");

		public static global::Symevo.Mapp.Api.Interfaces.IDestinationClass GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationClass> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle of any other Java type
		/// throws InvalidCastException and is never wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IDestinationClass"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after deleting it keeps a second Dispose from freeing the same
			// global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IDestinationClassInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current JNI frame, so it is promoted
			// to a global one for later GetMethodID calls, and then the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDestinationClassInvoker); }
		}

		static Delegate cb_getObjectID;
		IntPtr id_getObjectID;
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				// The method ID is looked up on first access and cached per instance, and the
				// wrapper takes ownership of the returned local reference.
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				return Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		/// <summary>
		/// Called from Java. It wraps this without taking ownership and returns ObjectID as a new
		/// local reference.
		/// </summary>
		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationClass __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationClass> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}
	}
}
