/*
 * Exposes a Java object that implements the Java keyword interface to managed code as IKeyword,
 * and carries the callbacks through which Java reaches a managed IKeyword. The constructor rejects
 * handles of another Java type and then holds a global reference to the object's runtime class.
 * Each property or method resolves its Java method ID against that class on first use, stores it
 * per instance and converts the JNI result into a managed set, list, string or IIdFor that owns
 * the returned local reference. In the other direction, the n_ methods wrap Java's handles without
 * taking ownership, forward to the managed object and hand back new local references. Their
 * delegates are created lazily and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeyword']"
	[global::Android.Runtime.Register ("symevo/mapp/api/interfaces/IKeyword", DoNotGenerateAcw=true)]
	internal class IKeywordInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IKeyword {
		/// <summary>
		/// Owned global reference to the class the wrapped object actually belongs to; all
		/// GetMethodID calls in this type use it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Because Validate is evaluated in the base-constructor call, an object that is not a Java
		/// IKeyword fails with InvalidCastException before any base-class setup.
		/// </summary>
		public IKeywordInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local to this native frame, so a global
			// copy is kept and the local one freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IKeywordInvoker); }
		}

		static Delegate cb_getKeywordTypes;
		/// <summary>
		/// Method ID cache for KeywordTypes; zero means not yet resolved for this instance.
		/// </summary>
		IntPtr id_getKeywordTypes;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeyword']/method[@name='getKeywordTypes' and count(parameter)=0]"
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IKeywordType> KeywordTypes {
			get {
				if (id_getKeywordTypes == IntPtr.Zero)
					id_getKeywordTypes = JNIEnv.GetMethodID (class_ref, "getKeywordTypes", "()Ljava/util/Set;");
				// The Java getter returns a java.util.Set local reference, which JavaSet adopts
				// under TransferLocalRef and presents as ICollection.
				return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IKeywordType>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeywordTypes), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameLanguages;
		IntPtr id_getDisplayNameLanguages;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeyword']/method[@name='getDisplayNameLanguages' and count(parameter)=0]"
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> DisplayNameLanguages {
			get {
				if (id_getDisplayNameLanguages == IntPtr.Zero)
					id_getDisplayNameLanguages = JNIEnv.GetMethodID (class_ref, "getDisplayNameLanguages", "()Ljava/util/List;");
				// Returns a java.util.List wrapped by JavaList, which owns the local reference and
				// keeps the list's order.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayNameLanguages), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeyword']/method[@name='getDisplayNameForLanguage' and count(parameter)=2 and parameter[1][@type='symevo.common.id.IdFor'] and parameter[2][@type='symevo.common.id.IdFor']]"
		public unsafe string GetDisplayNameForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// Arguments are passed as object references in JValue form; the returned Java string
			// reference is converted to a managed string and released.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getObjectID;
		IntPtr id_getObjectID;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeyword']/method[@name='getObjectID' and count(parameter)=0]"
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// Wraps the Java IdFor result; the wrapper becomes responsible for the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDestinations;
		IntPtr id_getDestinations;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IKeyword']/method[@name='getDestinations' and count(parameter)=0]"
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> Destinations {
			get {
				if (id_getDestinations == IntPtr.Zero)
					id_getDestinations = JNIEnv.GetMethodID (class_ref, "getDestinations", "()Ljava/util/Set;");
				// Same pattern as KeywordTypes, with the destination set wrapped by JavaSet.
				return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDestinations), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the managed IKeyword for a handle, with ownership governed by the caller's
		/// transfer value.
		/// </summary>
		public static IKeyword GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeyword> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is filled by the static initializer, so it is available to this check
			// on the first construction; the error message names the handle's real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IKeyword"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference at most once; after zeroing, a further Dispose
			// finds nothing to delete before base disposal runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate GetGetKeywordTypesHandler ()
		{
			// Creates the delegate the first time it is asked for and returns the same static
			// delegate afterwards, whichever instance is involved.
			if (cb_getKeywordTypes == null)
				cb_getKeywordTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywordTypes);
			return cb_getKeywordTypes;
		}

		static IntPtr n_GetKeywordTypes (IntPtr jnienv, IntPtr native__this)
		{
			// The handle stays owned by the Java caller, hence DoNotTransfer.
			global::Symevo.Mapp.Api.Interfaces.IKeyword __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeyword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection is turned into a local reference to a Java set, returned to
			// Java as the result.
			return JavaSet<global::Symevo.Mapp.Api.Interfaces.IKeywordType>.ToLocalJniHandle (__this.KeywordTypes);
		}

		static Delegate GetGetDisplayNameLanguagesHandler ()
		{
			if (cb_getDisplayNameLanguages == null)
				cb_getDisplayNameLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayNameLanguages);
			return cb_getDisplayNameLanguages;
		}

		static IntPtr n_GetDisplayNameLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IKeyword __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeyword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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
			global::Symevo.Mapp.Api.Interfaces.IKeyword __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeyword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both IdFor handles are wrapped without ownership; NewString produces a local Java
			// string from the managed result for the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayNameForLanguage (p0, p1));
			return __ret;
		}

		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IKeyword __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeyword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}

		static Delegate GetGetDestinationsHandler ()
		{
			if (cb_getDestinations == null)
				cb_getDestinations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinations);
			return cb_getDestinations;
		}

		static IntPtr n_GetDestinations (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IKeyword __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IKeyword> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Destinations reach Java as a new local reference to a set.
			return JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.Destinations);
		}

		/// <summary>
		/// Looked up once at type initialization and reused by every Validate call.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IKeyword");
	}
}
