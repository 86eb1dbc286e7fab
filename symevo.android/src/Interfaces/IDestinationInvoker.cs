/*
 * Adapts a Java object that implements the IDestination interface to the managed IDestination
 * interface, and provides callbacks through which Java can call a managed implementation. Each
 * managed getter or method looks up its Java method ID by name and JNI signature on first use,
 * caches it in a per-instance field, calls it on Handle and converts the result. Strings go
 * through JNIEnv.GetString, lists and sets through JavaList and JavaSet, and IdFor objects through
 * Java.Lang.Object.GetObject. Each n_ callback works the other way: it wraps the Java arguments,
 * calls the managed member and returns a new local reference. All lookups rely on class_ref, which
 * the constructor fills and Dispose clears.
 */
using System;
using System.Collections.Generic;
using Symevo.Common.ID;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.Register ("symevo/mapp/api/interfaces/IDestination", DoNotGenerateAcw=true)]
	internal class IDestinationInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IDestination {
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IDestination");

		public static global::Symevo.Mapp.Api.Interfaces.IDestination GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor stores the handle, so no wrapper is ever made around
		/// an object of another Java type. The exception message names both the actual Java class
		/// and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IDestination"));
			return handle;
		}

		/// <summary>
		/// Clears the global class reference before base disposal, and zeroes it so a repeated
		/// Dispose does not delete it twice. Any method-ID lookup after this would have no class to
		/// search.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr class_ref;

		public IDestinationInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame. A
			// global copy is kept for the lifetime of the wrapper, and the local one is freed
			// right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the wrapped object's own runtime class, captured in the
		/// constructor, rather than the interface class held in java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDestinationInvoker); }
		}

		static Delegate cb_getDestinationClass;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_GetDestinationClass only once and keeps it in a static field,
		/// so each later request returns the same instance. JNINativeWrapper.CreateDelegate wraps
		/// the callback with the runtime's handling for exceptions thrown during a JNI call.
		/// </summary>
		static Delegate GetGetDestinationClassHandler ()
		{
			if (cb_getDestinationClass == null)
				cb_getDestinationClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationClass);
			return cb_getDestinationClass;
		}

		static IntPtr n_GetDestinationClass (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the this reference belongs to the Java caller, so the
			// wrapper must not release it.
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DestinationClass);
		}
		#pragma warning restore 0169

		IntPtr id_getDestinationClass;
		public global::Symevo.Mapp.Api.Interfaces.IDestinationClass DestinationClass {
			get {
				// A zero ID means the method has not been looked up yet. A nonzero ID is reused
				// for every later call on this instance.
				if (id_getDestinationClass == IntPtr.Zero)
					id_getDestinationClass = JNIEnv.GetMethodID (class_ref, "getDestinationClass", "()Labuzz/mapp/api/interfaces/IDestinationClass;");
				// TransferLocalRef hands the local reference returned by the Java call to the
				// resulting wrapper, which becomes responsible for releasing it.
				return Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationClass> (JNIEnv.CallObjectMethod (Handle, id_getDestinationClass), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDestinationLocations;
		#pragma warning disable 0169
		static Delegate GetGetDestinationLocationsHandler ()
		{
			if (cb_getDestinationLocations == null)
				cb_getDestinationLocations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationLocations);
			return cb_getDestinationLocations;
		}

		static IntPtr n_GetDestinationLocations (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed collection into a Java Set and returns a local reference, which
			// the Java caller receives as the result of getDestinationLocations.
			return JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (__this.DestinationLocations);
		}
		#pragma warning restore 0169

		IntPtr id_getDestinationLocations;
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> DestinationLocations {
			get {
				if (id_getDestinationLocations == IntPtr.Zero)
					id_getDestinationLocations = JNIEnv.GetMethodID (class_ref, "getDestinationLocations", "()Ljava/util/Set;");
				// The Java method returns a java.util.Set, which JavaSet exposes as an ICollection
				// of IDestinationLocation.
				return JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDestinationLocations), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInfoTextLanguages;
		#pragma warning disable 0169
		static Delegate GetGetInfoTextLanguagesHandler ()
		{
			if (cb_getInfoTextLanguages == null)
				cb_getInfoTextLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfoTextLanguages);
			return cb_getInfoTextLanguages;
		}

		static IntPtr n_GetInfoTextLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed list of language IDs into a Java List for the caller.
			return JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.InfoTextLanguages);
		}
		#pragma warning restore 0169

		IntPtr id_getInfoTextLanguages;
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> InfoTextLanguages {
			get {
				if (id_getInfoTextLanguages == IntPtr.Zero)
					id_getInfoTextLanguages = JNIEnv.GetMethodID (class_ref, "getInfoTextLanguages", "()Ljava/util/List;");
				// The java.util.List result is wrapped by JavaList and exposed as an IList of
				// IIdFor, taking over the returned local reference.
				return JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInfoTextLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getExtInfoForKey_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetExtInfoForKey_Ljava_lang_String_Handler ()
		{
			if (cb_getExtInfoForKey_Ljava_lang_String_ == null)
				cb_getExtInfoForKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtInfoForKey_Ljava_lang_String_);
			return cb_getExtInfoForKey_Ljava_lang_String_;
		}

		/// <summary>
		/// The key arrives as a Java string reference that the caller still owns. It is read
		/// without transfer, and the managed result is returned as a new Java string.
		/// </summary>
		static IntPtr n_GetExtInfoForKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetExtInfoForKey (p0));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getExtInfoForKey_Ljava_lang_String_;
		public string GetExtInfoForKey (string p0)
		{
			if (id_getExtInfoForKey_Ljava_lang_String_ == IntPtr.Zero)
				id_getExtInfoForKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getExtInfoForKey", "(Ljava/lang/String;)Ljava/lang/String;");
			// The key must exist as a Java string during the call. Its local reference is deleted
			// only after the result has been read into a managed string, and skipping the delete
			// would leave one extra local reference per call in the current frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExtInfoForKey_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getExtInfoKeysThatStartWith_Ljava_lang_String_;
		#pragma warning disable 0169
		static Delegate GetGetExtInfoKeysThatStartWith_Ljava_lang_String_Handler ()
		{
			if (cb_getExtInfoKeysThatStartWith_Ljava_lang_String_ == null)
				cb_getExtInfoKeysThatStartWith_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetExtInfoKeysThatStartWith_Ljava_lang_String_);
			return cb_getExtInfoKeysThatStartWith_Ljava_lang_String_;
		}

		static IntPtr n_GetExtInfoKeysThatStartWith_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed list of matching keys is converted by JavaList into a Java List for the
			// caller.
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.GetExtInfoKeysThatStartWith (p0));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getExtInfoKeysThatStartWith_Ljava_lang_String_;
		public global::System.Collections.Generic.IList<string> GetExtInfoKeysThatStartWith (string p0)
		{
			if (id_getExtInfoKeysThatStartWith_Ljava_lang_String_ == IntPtr.Zero)
				id_getExtInfoKeysThatStartWith_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getExtInfoKeysThatStartWith", "(Ljava/lang/String;)Ljava/util/List;");
			// For example, a call with "a" creates one Java string, receives a Java List, wraps it
			// as an IList of string and only then frees the string's reference.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<string> __ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtInfoKeysThatStartWith_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		#pragma warning disable 0169
		static Delegate GetGetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both IdFor arguments are wrapped without taking ownership, because the Java caller
			// still holds their references.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetInfoTextForLanguage (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public string GetInfoTextForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getInfoTextForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// Unlike the string-key methods, no temporary reference is created here. The two
			// IIdFor arguments are passed through JValue from their existing Java objects, so
			// nothing has to be deleted after the call.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as n_GetInfoTextLanguages, but it reads DisplayNameLanguages instead.
			return JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.DisplayNameLanguages);
		}
		#pragma warning restore 0169

		IntPtr id_getDisplayNameLanguages;
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> DisplayNameLanguages {
			get {
				if (id_getDisplayNameLanguages == IntPtr.Zero)
					id_getDisplayNameLanguages = JNIEnv.GetMethodID (class_ref, "getDisplayNameLanguages", "()Ljava/util/List;");
				// Cached like the other method IDs, and the java.util.List result is wrapped by
				// JavaList as an IList of IIdFor.
				return JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDisplayNameLanguages), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two IdFor references stay owned by Java, so they are wrapped with DoNotTransfer
			// before GetDisplayNameForLanguage is called.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayNameForLanguage (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public string GetDisplayNameForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// Like GetInfoTextForLanguage, the arguments go straight into JValue, and GetString
			// takes over the returned local string reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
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
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ExtID is turned into a new Java string, and the Java caller receives its
			// local reference.
			return JNIEnv.NewString (__this.ExtID);
		}
		#pragma warning restore 0169

		IntPtr id_getExtID;
		public string ExtID {
			get {
				if (id_getExtID == IntPtr.Zero)
					id_getExtID = JNIEnv.GetMethodID (class_ref, "getExtID", "()Ljava/lang/String;");
				// GetString with TransferLocalRef copies the Java string into a managed string and
				// takes over the local reference returned by the call.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExtID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This static field belongs to this class and is separate from the field of the same name
		/// in IDestinationClassInvoker, so each type creates its own delegate.
		/// </summary>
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
			global::Symevo.Mapp.Api.Interfaces.IDestination __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IIdFor back into a local JNI handle for the Java caller of
			// getObjectID.
			return JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}
		#pragma warning restore 0169

		IntPtr id_getObjectID;
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// The method ID is cached per instance like the others, and the wrapper takes over
				// the returned IdFor local reference.
				return Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
