/*
 * Lets managed code treat a Java object that implements the Java keyword-type interface as
 * IKeywordType, whose only member is ObjectID. The constructor validates the handle and keeps a
 * global reference to its runtime class; ObjectID resolves its method ID once per instance against
 * that class. The static n_GetObjectID path serves Java callers, using a delegate that is created
 * once and cached.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeywordType']"
	[global::Android.Runtime.Register ("symevo/mapp/api/interfaces/IKeywordType", DoNotGenerateAcw=true)]
	internal class IKeywordTypeInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IKeywordType {
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor; the class reference is then made global and
		/// its local form deleted.
		/// </summary>
		public IKeywordTypeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IKeywordTypeInvoker); }
		}

		static Delegate cb_getObjectID;
		IntPtr id_getObjectID;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeywordType']/method[@name='getObjectID' and count(parameter)=0]"
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// The IdFor local reference returned by Java is adopted by the wrapper under
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		public static IKeywordType GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeywordType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IKeywordType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a repeated Dispose from releasing the same global
			// reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle with Java; the result goes back as a new local
			// reference.
			global::Symevo.Mapp.Api.Interfaces.IKeywordType __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeywordType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IKeywordType");
	}
}
