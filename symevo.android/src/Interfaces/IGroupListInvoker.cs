/*
 * Wraps a Java object that implements the Java group-list interface so managed code can call it
 * through IGroupList, and holds the callbacks for the reverse direction. Construction first checks
 * the handle's Java type, then keeps a global reference to the object's runtime class. Each member
 * looks up its Java method ID on that class once, caches it in an instance field and calls through
 * JNI, turning the returned local reference into a managed string, collection or object that takes
 * ownership of it. The static n_ methods serve Java callers: they wrap incoming handles without
 * owning them, call the managed implementation and return a new local reference. Each
 * Get...Handler builds its delegate once and keeps it in a static cb_ field.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IGroupList']"
	[global::Android.Runtime.Register ("symevo/mapp/api/interfaces/IGroupList", DoNotGenerateAcw=true)]
	internal class IGroupListInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IGroupList {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object rather than the interface,
		/// so method IDs resolve against the actual implementation; this instance owns it until
		/// Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base-constructor argument, so a handle of the wrong Java type
		/// throws InvalidCastException before the base class is handed the handle under transfer.
		/// </summary>
		public IGroupListInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that becomes invalid once the current native
			// frame returns, so it is promoted to a global one and the local one is deleted right
			// away to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IGroupListInvoker); }
		}

		static Delegate cb_getGroups;
		/// <summary>
		/// Zero until the first read of Groups looks the method up; later reads on this instance
		/// reuse the cached ID.
		/// </summary>
		IntPtr id_getGroups;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IGroupList']/method[@name='getGroups' and count(parameter)=0]"
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IGroup> Groups {
			get {
				if (id_getGroups == IntPtr.Zero)
					id_getGroups = JNIEnv.GetMethodID (class_ref, "getGroups", "()Ljava/util/Set;");
				// CallObjectMethod returns a local reference to a java.util.Set; TransferLocalRef
				// makes the JavaSet wrapper its owner, so this getter does not release it itself.
				return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGroups), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameLanguages;
		IntPtr id_getDisplayNameLanguages;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IGroupList']/method[@name='getDisplayNameLanguages' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> DisplayNameLanguages {
			get {
				if (id_getDisplayNameLanguages == IntPtr.Zero)
					id_getDisplayNameLanguages = JNIEnv.GetMethodID (class_ref, "getDisplayNameLanguages", "()Ljava/util/List;");
				// Same pattern as Groups, except that the Java result is a java.util.List, which
				// JavaList exposes as an ordered IList.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayNameLanguages), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IGroupList']/method[@name='getDisplayNameForLanguage' and count(parameter)=2 and parameter[1][@type='symevo.common.id.IdFor'] and parameter[2][@type='symevo.common.id.IdFor']]"
		public unsafe string GetDisplayNameForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// Both arguments go to Java as object references through JValue; GetString turns the
			// returned Java string into a managed one and, under TransferLocalRef, releases the
			// local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getExtID;
		IntPtr id_getExtID;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IGroupList']/method[@name='getExtID' and count(parameter)=0]"
		public string ExtID {
			get {
				if (id_getExtID == IntPtr.Zero)
					id_getExtID = JNIEnv.GetMethodID (class_ref, "getExtID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getExtID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getObjectID;
		IntPtr id_getObjectID;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IGroupList']/method[@name='getObjectID' and count(parameter)=0]"
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// The returned reference is wrapped as IIdFor, and the wrapper takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps a handle as IGroupList with the ownership the caller chooses, so the caller
		/// decides whether the wrapper releases the reference.
		/// </summary>
		public static IGroupList GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (handle, transfer);
		}

		/// <summary>
		/// Compares against java_class_ref, which the static initializer fills through FindClass
		/// before any instance is built; on a mismatch the message names the object's actual Java
		/// class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IGroupList"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete means a repeated Dispose skips the delete instead
			// of releasing the same global reference twice; base disposal runs afterwards in both
			// cases.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetGetGroupsHandler ()
		{
			// Built on the first request and returned for every later one; the field is static, so
			// all instances share one delegate.
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
			return cb_getGroups;
		}

		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the Java caller; the wrapper must not
			// release it.
			global::Symevo.Mapp.Api.Interfaces.IGroupList __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference that Java receives as the method's
			// return value.
			return JavaSet<global::Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.Groups);
		}

		static Delegate GetGetDisplayNameLanguagesHandler ()
		{
			if (cb_getDisplayNameLanguages == null)
				cb_getDisplayNameLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayNameLanguages);
			return cb_getDisplayNameLanguages;
		}

		static IntPtr n_GetDisplayNameLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroupList __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.DisplayNameLanguages);
		}

		static Delegate GetGetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroupList __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handles are wrapped the same way, without ownership; the managed result
			// is then turned into a new Java string for the caller.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayNameForLanguage (p0, p1));
			return __ret;
		}

		static Delegate GetGetExtIDHandler ()
		{
			if (cb_getExtID == null)
				cb_getExtID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtID);
			return cb_getExtID;
		}

		static IntPtr n_GetExtID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroupList __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtID);
		}

		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IGroupList __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}

		/// <summary>
		/// Resolved once, during type initialization; Validate relies on it for every construction.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IGroupList");
	}
}
