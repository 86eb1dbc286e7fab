/*
 * Exposes a Java object that implements the IGroup interface to managed code through JNI, and
 * routes Java calls into a managed IGroup implementation. Besides its own destinations set, it
 * forwards members that IGroup receives from the display-name, external-ID and object-ID base
 * interfaces. Its lifecycle matches the other invokers: the handle is checked against the
 * interface class, a global reference to the runtime class is kept until Dispose, and method IDs
 * are cached per instance on first use. Collections come back as JavaSet or JavaList wrappers,
 * strings are copied, and objects are wrapped with ownership of the returned reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IGroup", DoNotGenerateAcw=true)]
	internal class IGroupInvoker : Java.Lang.Object, IGroup {

		/// <summary>
		/// Resolved once for the type. Validate checks every wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("symevo/mapp/api/interfaces/IGroup");

		IntPtr class_ref;

		public static IGroup GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IGroup> (handle, transfer);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGroupInvoker); }
		}

		/// <summary>
		/// Validation happens in the base-constructor argument, so an incompatible handle throws
		/// InvalidCastException before ownership is taken. Only a global copy of the class
		/// reference is kept.
		/// </summary>
		public IGroupInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IGroup"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a repeated Dispose skip the delete. The base
		/// then releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getDestinations;
		#pragma warning disable 0169
		static Delegate GetGetDestinationsHandler ()
		{
			if (cb_getDestinations == null)
				cb_getDestinations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinations);
			return cb_getDestinations;
		}

		/// <summary>
		/// The managed destinations collection is converted into a java.util.Set local reference
		/// for the Java caller.
		/// </summary>
		static IntPtr n_GetDestinations (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroup __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.Destinations);
		}
		#pragma warning restore 0169

		IntPtr id_getDestinations;
		/// <summary>
		/// Wraps the returned java.util.Set as a managed ICollection. TransferLocalRef hands that
		/// wrapper ownership of the reference.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> Destinations {
			get {
				if (id_getDestinations == IntPtr.Zero)
					id_getDestinations = JNIEnv.GetMethodID (class_ref, "getDestinations", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDestinations), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameLanguages;
		#pragma warning disable 0169
		static Delegate GetGetDisplayNameLanguagesHandler ()
		{
			if (cb_getDisplayNameLanguages == null)
				cb_getDisplayNameLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayNameLanguages);
			return cb_getDisplayNameLanguages;
		}

		static IntPtr n_GetDisplayNameLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroup __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast selects the member declared on IObjectWithDisplayName, so the call reaches
			// it even if the implementation defines it explicitly for that interface.
			return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (((global::Symevo.Mapp.Api.Base.IObjectWithDisplayName) __this).DisplayNameLanguages);
		}
		#pragma warning restore 0169

		IntPtr id_getDisplayNameLanguages;
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> DisplayNameLanguages {
			get {
				if (id_getDisplayNameLanguages == IntPtr.Zero)
					id_getDisplayNameLanguages = JNIEnv.GetMethodID (class_ref, "getDisplayNameLanguages", "()Ljava/util/List;");
				// The returned java.util.List is wrapped as a managed IList that takes ownership
				// of the local reference.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayNameLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		#pragma warning disable 0169
		static Delegate GetGetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroup __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			 // Both language IDs stay owned by Java. The managed result is copied into a new Java
			 // string, which is returned as the method's result.
			 string __ret = ((global::Symevo.Mapp.Api.Base.IObjectWithDisplayName) __this).GetDisplayNameForLanguage (p0, p1);
			return JNIEnv.NewString (__ret);
		}
		#pragma warning restore 0169

		IntPtr id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public string GetDisplayNameForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// The IIdFor arguments are passed as JValue object arguments. GetString copies the
			// Java result and frees its local reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getExtID;
		#pragma warning disable 0169
		static Delegate GetGetExtIDHandler ()
		{
			if (cb_getExtID == null)
				cb_getExtID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtID);
			return cb_getExtID;
		}

		static IntPtr n_GetExtID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroup __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The cast reaches the ExtID declared on IObjectWithExternalID. The managed string is
			// copied into a new Java string for the return.
			return JNIEnv.NewString (((global::Symevo.Mapp.Api.Base.IObjectWithExternalID) __this).ExtID);
		}
		#pragma warning restore 0169

		IntPtr id_getExtID;
		public string ExtID {
			get {
				if (id_getExtID == IntPtr.Zero)
					id_getExtID = JNIEnv.GetMethodID (class_ref, "getExtID", "()Ljava/lang/String;");
				// The first read looks up getExtID and caches its ID. Every read copies the
				// returned Java string into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getExtID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getObjectID;
		#pragma warning disable 0169
		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroup __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed object ID as a local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (((global::Symevo.Mapp.Api.Base.IObjectWithObjectID) __this).ObjectID);
		}
		#pragma warning restore 0169

		IntPtr id_getObjectID;
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// The returned IdFor reference is wrapped as a managed IIdFor that owns it from
				// then on (TransferLocalRef).
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

}
