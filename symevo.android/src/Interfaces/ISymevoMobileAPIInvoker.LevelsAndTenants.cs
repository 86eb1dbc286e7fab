/*
 * Bridges managed code and one Java interface for looking up levels and tenants (destinations) and
 * ordering them by display name, in both directions over JNI. Each public method calls the Java
 * method. It resolves and caches a JNI method ID on first use, turns strings and collections into
 * local references, and calls through Handle. It then wraps the returned reference and frees the
 * local references it created. Each static n_ method is the reverse path: Java calls it with raw
 * handles, it turns them into managed objects, calls the managed implementation and returns a new
 * local reference. Each Get...Handler method builds that callback's delegate once and keeps it in
 * a static field.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces {
    internal partial class ISymevoMobileAPIInvoker : Java.Lang.Object, ISymevoMobileAPI {
        /// <summary>
        /// Calls the Java getLevelByExtID with the string and returns the Java List of levels it
        /// produces as a managed IList.
        /// </summary>
        public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.ILevel> GetLevelByExtID (string p0)
        {
			// The method ID is looked up once by name and JNI signature against class_ref and kept
			// in a static field, so later calls skip the lookup; IntPtr.Zero means not resolved
			// yet. The descriptor reads as one String argument returning a java.util.List.
			if (id_getLevelByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getLevelByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLevelByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// NewString creates a Java string as a local reference owned by this method, so it has
			// to be freed once the call is done.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the returned local reference to the JavaList wrapper, which
			// takes over releasing it; this method must not delete it.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.ILevel> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.ILevel>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLevelByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Freed only after CallObjectMethod returns, because Java reads the string during the
			// call; leaving it out would leave one local reference behind per call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
        }

        /// <summary>
        /// Entry point Java calls when getLevelByExtID is served by a managed implementation;
        /// jnienv and native__this are the raw environment and receiver handles.
        /// </summary>
        static IntPtr n_GetLevelByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			// DoNotTransfer because the receiver and argument references passed into a native call
			// stay owned by Java; the managed side only borrows them.
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaList.ToLocalJniHandle turns the managed list into a Java List local reference
			// that is handed back to Java as the return value.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.ILevel>.ToLocalJniHandle (__this.GetLevelByExtID (p0));
			return __ret;
        }

		/// <summary>
		/// Returns the delegate for this callback; the Func type arguments mirror n_GetLevelByExtID
		/// exactly: environment, receiver and string handles in, one handle out.
		/// </summary>
		static Delegate GetGetLevelByExtID_Ljava_lang_String_Handler ()
		{
			// Created once and stored in the static field, so every later request gets the same
			// delegate instance, and the field keeps it reachable for as long as native code may
			// call it.
			if (cb_getLevelByExtID_Ljava_lang_String_ == null)
				cb_getLevelByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetLevelByExtID_Ljava_lang_String_));
			return cb_getLevelByExtID_Ljava_lang_String_;
		}
		/// <summary>
		/// Looks up a single level by its id object. The id wrapper goes straight into JValue,
		/// which carries its existing handle, so unlike the string methods no local reference is
		/// created or freed here.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.ILevel GetLevelByObjectID (global::Symevo.Common.ID.IIdFor p0)
        {
			if (id_getLevelByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getLevelByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getLevelByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/ILevel;");
			// GetObject with TransferLocalRef returns the managed wrapper for the result and takes
			// ownership of the returned local reference.
			global::Symevo.Mapp.Api.Interfaces.ILevel __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (JNIEnv.CallObjectMethod (Handle, id_getLevelByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
        }

        /// <summary>
        /// Java-to-managed path for getLevelByObjectID; the id argument arrives as a borrowed
        /// handle and is wrapped without taking ownership.
        /// </summary>
        static IntPtr n_GetLevelByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is a single object rather than a collection, so the plain
			// JNIEnv.ToLocalJniHandle gives Java a new local reference to it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLevelByObjectID (p0));
			return __ret;
        }

		/// <summary>
		/// Same cache-once pattern; all three parameters and the return value are handles, hence
		/// four IntPtr type arguments.
		/// </summary>
		static Delegate GetGetLevelByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getLevelByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getLevelByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetLevelByObjectID_Labuzz_common_id_IdFor_));
			return cb_getLevelByObjectID_Labuzz_common_id_IdFor_;
		}
		/// <summary>
		/// The Java SortedSet comes back wrapped as ISortedSet rather than converted into a .NET
		/// collection, so ordering and element access stay on the Java side.
		/// </summary>
		public global::Java.Util.ISortedSet GetLevelsForDestination (global::Symevo.Mapp.Api.Interfaces.IDestination p0)
        {
			// Descriptor: one destination object in, java.util.SortedSet out.
			if (id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getLevelsForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/SortedSet;");
			global::Java.Util.ISortedSet __ret = global::Java.Lang.Object.GetObject<global::Java.Util.ISortedSet> (JNIEnv.CallObjectMethod (Handle, id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
        }

        /// <summary>
        /// Reverse path; the managed result is already a Java object wrapper, so
        /// JNIEnv.ToLocalJniHandle only has to produce a fresh local reference for Java.
        /// </summary>
        static IntPtr n_GetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLevelsForDestination (p0));
			return __ret;
        }

		/// <summary>
		/// Cached delegate for the getLevelsForDestination callback, built on first request.
		/// </summary>
		static Delegate GetGetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			if (cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_));
			return cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		}
		/// <summary>
		/// Searches tenants by display name with an id and a flag. The descriptor lists a String,
		/// an id object and Z (boolean), and returns a java.util.Set, so the result goes through
		/// JavaSet and is exposed as ICollection rather than IList.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantByDisplayName (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2)
        {
			if (id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == IntPtr.Zero)
				id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNIEnv.GetMethodID (class_ref, "getTenantByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The JValue arguments must follow the descriptor order. p2 is passed as a boolean
			// value, not a reference, and p1 carries its own handle, so only native_p0 needs
			// freeing afterwards.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
        }

        /// <summary>
        /// The boolean arrives as a plain bool because JNI passes primitives by value; only the
        /// string and id handles need wrapping.
        /// </summary>
        static IntPtr n_GetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JavaSet.ToLocalJniHandle turns the managed collection back into a Java Set local
			// reference for the caller.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantByDisplayName (p0, p1, p2));
			return __ret;
        }

		/// <summary>
		/// Type arguments in order: environment, receiver, string, id, bool, and the returned
		/// handle. They must match the n_ method's parameters one for one.
		/// </summary>
		static Delegate GetGetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler ()
		{
			if (cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == null)
				cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr> (n_GetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z));
			return cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		}
		/// <summary>
		/// Same shape as GetLevelByExtID, but yields destinations; the Java List result becomes a
		/// managed IList of IDestination.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantByExtID (string p0)
        {
			// Descriptor: String in, java.util.List out.
			if (id_getTenantByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getTenantByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTenantByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
        }

        /// <summary>
        /// Reverse path for getTenantByExtID: borrows the string, calls the managed implementation
        /// and returns the list as a Java List local reference.
        /// </summary>
        static IntPtr n_GetTenantByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantByExtID (p0));
			return __ret;
        }

		/// <summary>
		/// Cached delegate for the getTenantByExtID callback.
		/// </summary>
		static Delegate GetGetTenantByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getTenantByExtID_Ljava_lang_String_ == null)
				cb_getTenantByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetTenantByExtID_Ljava_lang_String_));
			return cb_getTenantByExtID_Ljava_lang_String_;
		}
		/// <summary>
		/// Single destination lookup by id. As with GetLevelByObjectID, no local reference is
		/// created for the argument, so nothing is deleted.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestination GetTenantByObjectID (global::Symevo.Common.ID.IIdFor p0)
        {
			if (id_getTenantByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;");
			global::Symevo.Mapp.Api.Interfaces.IDestination __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (JNIEnv.CallObjectMethod (Handle, id_getTenantByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
        }

        /// <summary>
        /// Wraps the borrowed id handle, calls the managed implementation and returns one local
        /// reference to the destination.
        /// </summary>
        static IntPtr n_GetTenantByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTenantByObjectID (p0));
			return __ret;
        }

		/// <summary>
		/// Cached delegate for the getTenantByObjectID callback.
		/// </summary>
		static Delegate GetGetTenantByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getTenantByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getTenantByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetTenantByObjectID_Labuzz_common_id_IdFor_));
			return cb_getTenantByObjectID_Labuzz_common_id_IdFor_;
		}
		/// <summary>
		/// Four-argument overload of getTenantsForKeyword. Java tells overloads apart by signature,
		/// so this one keeps its own cached method ID, separate from the three-argument form below.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2, global::Symevo.Common.ID.IIdFor p3)
        {
			// Descriptor: String, id, Z, id, returning a Set. Every field must match the Java
			// declaration, or GetMethodID resolves no method.
			if (id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantsForKeyword", "(Ljava/lang/String;Labuzz/common/id/IdFor;ZLabuzz/common/id/IdFor;)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 and p3 are both id objects; their order in the JValue list follows the
			// descriptor, with the boolean p2 between them.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// Only the string was created here, so it is the only local reference released.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
        }

        /// <summary>
        /// The bool sits between handle parameters, following the descriptor order: string, id,
        /// boolean, id.
        /// </summary>
        static IntPtr n_GetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Both id handles are borrowed and wrapped the same way; p3 is the id after the
			// boolean.
			global::Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantsForKeyword (p0, p1, p2, p3));
			return __ret;
        }

		static Delegate GetGetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_Handler ()
		{
			// Seven type arguments: environment, receiver, string, id, bool, id, and the returned
			// handle.
			if (cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ == null)
				cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr> (n_GetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_));
			return cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;
		}
		/// <summary>
		/// Three-argument overload: here the boolean comes before the id, and the descriptor below
		/// reflects that ordering, giving a distinct method ID.
		/// </summary>
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string p0, bool p1, global::Symevo.Common.ID.IIdFor p2)
        {
			if (id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantsForKeyword", "(Ljava/lang/String;ZLabuzz/common/id/IdFor;)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
        }

        /// <summary>
        /// Native signature follows the descriptor: string handle, bool, then id handle.
        /// </summary>
        static IntPtr n_GetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantsForKeyword (p0, p1, p2));
			return __ret;
        }

		/// <summary>
		/// Type arguments: environment, receiver, string, bool, id, and the returned handle,
		/// matching n_GetTenantsForKeyword for this overload.
		/// </summary>
		static Delegate GetGetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_Handler ()
		{
			if (cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ == null)
				cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr> (n_GetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_));
			return cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;
		}
		/// <summary>
		/// Returns the destinations at a location; the location object is passed by its handle, so
		/// no local reference needs cleanup.
		/// </summary>
		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsWithLocationAt (global::Symevo.Mapp.Api.Interfaces.ILocation p0)
        {
			if (id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "getTenantsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;");
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
        }

        /// <summary>
        /// Reverse path; the borrowed location handle is wrapped, and the managed list is returned
        /// as a Java List.
        /// </summary>
        static IntPtr n_GetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantsWithLocationAt (p0));
			return __ret;
        }

		/// <summary>
		/// Cached delegate for the getTenantsWithLocationAt callback.
		/// </summary>
		static Delegate GetGetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_));
			return cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		}
		/// <summary>
		/// Non-generic ordering call: the managed collection has to be turned into a Java
		/// collection before the call, unlike the id arguments that already carry handles.
		/// </summary>
		public global::System.Collections.IList OrderByDisplayName (System.Collections.ICollection p0, global::Symevo.Common.ID.IIdFor p1, global::Symevo.Common.ID.IIdFor p2)
        {
			if (id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "orderByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// JavaCollection.ToLocalJniHandle yields a local reference this method owns and
			// deletes after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			// The result is wrapped by the non-generic JavaList, so elements come back untyped and
			// callers must cast them.
			global::System.Collections.IList __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Released after the Java call has consumed the collection; the returned list is
			// unaffected because it was taken over separately.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
        }

        /// <summary>
        /// Reverse path for orderByDisplayName: the incoming Java collection is wrapped without
        /// ownership, and the managed result becomes a non-generic Java List local reference.
        /// </summary>
        static IntPtr n_OrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.OrderByDisplayName (p0, p1, p2));
			return __ret;
        }

		/// <summary>
		/// Five handle parameters in (environment, receiver, collection, two ids) and one handle
		/// out.
		/// </summary>
		static Delegate GetOrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_));
			return cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

        /// <summary>
        /// Holds the callback delegate for orderDestinationsByDisplayName; it stays null until the
        /// handler below first runs.
        /// </summary>
        static Delegate cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
        /// <summary>
        /// Typed counterpart of the OrderByDisplayName callback. Java uses the same descriptor
        /// shape, but the collection is wrapped as a generic collection of destinations, and the
        /// result is returned through JavaList of IDestination.
        /// </summary>
        static IntPtr n_OrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection of IDestination gives the managed implementation typed elements;
			// DoNotTransfer because Java still owns the collection reference.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The typed managed list is turned into a Java List local reference for the caller.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.OrderDestinationsByDisplayName (p0, p1, p2));
			return __ret;
        }

		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards; the Func
		/// shape is the same as the one for orderByDisplayName.
		/// </summary>
		static Delegate GetOrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_OrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_));
			return cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}
    }
}
