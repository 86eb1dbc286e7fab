/*
 * Bridges the managed map and data interfaces to a Java object that implements them, in both
 * directions. Each public method sends a managed call to the matching Java method. It looks up the
 * JNI method ID on first use and caches it, converts the arguments to JNI values, invokes the
 * method on Handle and wraps the returned reference, turning Java lists and sets into managed
 * collections. Each n_ method handles the reverse path, when Java calls into a managed
 * implementation. It resolves the managed target and arguments from raw handles, calls the
 * interface method and returns a new local reference. The Get...Handler methods build the delegate
 * for each n_ callback once and keep it in its cb_ field, so later requests reuse it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Symevo.Common.ID;
using Symevo.Mapp.Api.Base;
using Symevo.Mapp.Api.Interfaces;

namespace Symevo.Mapp.Api
{
    internal partial class ISymevoMapAPIInvoker : Java.Lang.Object, ISymevoMapAPI, ISymevoDataAPI
    {
        /// <summary>
        /// Returns the Java list as a managed IList whose items are read as IDestination, so
        /// entries come back through the JNI wrapper rather than as a copied .NET list.
        /// </summary>
        public IList<IDestination> GetDestinationByExtID(string p0)
        {
            // IntPtr.Zero marks a method ID that has not been looked up yet. The lookup against
            // class_ref runs on the first call, and later calls reuse the stored ID.
            if (id_getDestinationByExtID_Ljava_lang_String_ == IntPtr.Zero)
                id_getDestinationByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getDestinationByExtID", "(Ljava/lang/String;)Ljava/util/List;");
            // A Java string is needed because JNI cannot pass a .NET string directly. NewString
            // creates a local reference that this method owns and must release.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // TransferLocalRef hands ownership of the returned local reference to the managed
            // wrapper, so the wrapper releases it and the caller never deletes it.
            IList<IDestination> result = JavaList<IDestination>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getDestinationByExtID_Ljava_lang_String_, new JValue[] { new JValue(native_p0) }), JniHandleOwnership.TransferLocalRef);
            // The string's local reference is freed only after the call has returned, because Java
            // may read it until then. Local references count against a limited table, so repeated
            // calls would fill it if this step were left out.
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Supplies the callback that Java uses for getDestinationByID. The delegate is built on
        /// the first request and returned unchanged afterwards.
        /// </summary>
        private static Delegate GetGetDestinationByID_Labuzz_common_id_IdFor_Handler()
        {
            // JNINativeWrapper.CreateDelegate wraps the static n_ method so that a managed
            // exception thrown inside it is handled at the JNI boundary. The Func shape, three
            // IntPtr inputs (env, this, argument) and an IntPtr result, must match the parameters
            // of the n_ method.
            if (cb_getDestinationByID_Labuzz_common_id_IdFor_ == null)
                cb_getDestinationByID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDestinationByID_Labuzz_common_id_IdFor_);
            return cb_getDestinationByID_Labuzz_common_id_IdFor_;
        }

        /// <summary>
        /// Entry point for Java calling getDestinationByID on a managed implementation. All inputs
        /// arrive as raw JNI handles.
        /// </summary>
        private static IntPtr n_GetDestinationByID_Labuzz_common_id_IdFor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the this and argument references belong to the Java
            // caller. The managed wrappers only look at them and do not free them.
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IIdFor p0 = Java.Lang.Object.GetObject<IIdFor>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result is converted into a fresh local JNI handle that Java receives as
            // the method's return value.
            return JNIEnv.ToLocalJniHandle(__this.GetDestinationByID(p0));
        }

        /// <summary>
        /// Unlike the string-based methods, the IIdFor argument is already a Java object, so
        /// JValue(p0) passes its existing handle and there is no temporary reference to delete.
        /// </summary>
        public IDestination GetDestinationByID(IIdFor p0)
        {
            if (id_getDestinationByID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
                id_getDestinationByID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID(class_ref, "getDestinationByID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;");
            // The JNI signature names the exact return class. If the Java method's descriptor
            // differs from this string, GetMethodID fails when it is first used.
            return Java.Lang.Object.GetObject<IDestination>(JNIEnv.CallObjectMethod(Handle, id_getDestinationByID_Labuzz_common_id_IdFor_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Builds the callback for getDestinationsWithLocationAt once and caches it in its cb_
        /// field.
        /// </summary>
        private static Delegate GetGetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler()
        {
            if (cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == null)
                cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_);
            return cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
        }

        /// <summary>
        /// Java-to-managed path for the location query. The ILocation is resolved from the handle
        /// before the managed implementation is called.
        /// </summary>
        private static IntPtr n_GetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ILocation p0 = Java.Lang.Object.GetObject<ILocation>(native_p0, JniHandleOwnership.DoNotTransfer);
            // JavaList.ToLocalJniHandle turns the managed IList back into a Java list handle,
            // because the Java signature declares java/util/List as the return type.
            return JavaList<IDestination>.ToLocalJniHandle(__this.GetDestinationsWithLocationAt(p0));
        }

        /// <summary>
        /// Same forwarding pattern as GetDestinationByID, except that the Java List result is
        /// exposed as IList&lt;IDestination&gt;.
        /// </summary>
        public IList<IDestination> GetDestinationsWithLocationAt(ILocation p0)
        {
            if (id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
                id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID(class_ref, "getDestinationsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;");
            return JavaList<IDestination>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for getGroupByExtID.
        /// </summary>
        private static Delegate GetGetGroupByExtID_Ljava_lang_String_Handler()
        {
            if (cb_getGroupByExtID_Ljava_lang_String_ == null)
                cb_getGroupByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetGroupByExtID_Ljava_lang_String_);
            return cb_getGroupByExtID_Ljava_lang_String_;
        }

        /// <summary>
        /// Reverse path for the group lookup. The Java string is read into a .NET string without
        /// taking ownership of its reference.
        /// </summary>
        private static IntPtr n_GetGroupByExtID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<IGroup>.ToLocalJniHandle(__this.GetGroupByExtID(p0));
        }

        /// <summary>
        /// Mirrors GetDestinationByExtID: it allocates a temporary Java string, calls the method,
        /// frees the string, and returns the wrapped list of IGroup.
        /// </summary>
        public IList<IGroup> GetGroupByExtID(string p0)
        {
            if (id_getGroupByExtID_Ljava_lang_String_ == IntPtr.Zero)
                id_getGroupByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getGroupByExtID", "(Ljava/lang/String;)Ljava/util/List;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IList<IGroup> result = JavaList<IGroup>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getGroupByExtID_Ljava_lang_String_, new JValue[] { new JValue(native_p0) }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Caches the callback for getGroupByObjectID.
        /// </summary>
        private static Delegate GetGetGroupByObjectID_Labuzz_common_id_IdFor_Handler()
        {
            if (cb_getGroupByObjectID_Labuzz_common_id_IdFor_ == null)
                cb_getGroupByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetGroupByObjectID_Labuzz_common_id_IdFor_);
            return cb_getGroupByObjectID_Labuzz_common_id_IdFor_;
        }

        /// <summary>
        /// Java-to-managed path for the single-group lookup. It returns one object handle, not a
        /// list.
        /// </summary>
        private static IntPtr n_GetGroupByObjectID_Labuzz_common_id_IdFor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IIdFor p0 = Java.Lang.Object.GetObject<IIdFor>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetGroupByObjectID(p0));
        }

        /// <summary>
        /// Returns a single IGroup wrapper around the Java result, which takes ownership of the
        /// local reference.
        /// </summary>
        public IGroup GetGroupByObjectID(IIdFor p0)
        {
            if (id_getGroupByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
                id_getGroupByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID(class_ref, "getGroupByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;");
            return Java.Lang.Object.GetObject<IGroup>(JNIEnv.CallObjectMethod(Handle, id_getGroupByObjectID_Labuzz_common_id_IdFor_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for getKeywordsForTenant, which takes a destination object as its
        /// argument.
        /// </summary>
        private static Delegate GetGetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_Handler()
        {
            if (cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ == null)
                cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_);
            return cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
        }

        /// <summary>
        /// Resolves the destination handle into a managed IDestination, queries keywords from the
        /// managed implementation and returns them to Java as a list handle.
        /// </summary>
        private static IntPtr n_GetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDestination p0 = Java.Lang.Object.GetObject<IDestination>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<IKeyword>.ToLocalJniHandle(__this.GetKeywordsForTenant(p0));
        }

        /// <summary>
        /// Passes the IDestination's own handle to Java and wraps the List result as
        /// IList&lt;IKeyword&gt;.
        /// </summary>
        public IList<IKeyword> GetKeywordsForTenant(IDestination p0)
        {
            if (id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
                id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID(class_ref, "getKeywordsForTenant", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;");
            return JavaList<IKeyword>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for getLanguageByObjectID.
        /// </summary>
        private static Delegate GetGetLanguageByObjectID_Labuzz_common_id_IdFor_Handler()
        {
            if (cb_getLanguageByObjectID_Labuzz_common_id_IdFor_ == null)
                cb_getLanguageByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLanguageByObjectID_Labuzz_common_id_IdFor_);
            return cb_getLanguageByObjectID_Labuzz_common_id_IdFor_;
        }

        /// <summary>
        /// Java-to-managed path for the language lookup.
        /// </summary>
        private static IntPtr n_GetLanguageByObjectID_Labuzz_common_id_IdFor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IIdFor p0 = Java.Lang.Object.GetObject<IIdFor>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetLanguageByObjectID(p0));
        }

        /// <summary>
        /// The descriptor's return type sits in a different package path from the other lookups. It
        /// is matched to ILanguage from Symevo.Mapp.Api.Base.
        /// </summary>
        public ILanguage GetLanguageByObjectID(IIdFor p0)
        {
            if (id_getLanguageByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
                id_getLanguageByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID(class_ref, "getLanguageByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/base/ILanguage;");
            return Java.Lang.Object.GetObject<ILanguage>(JNIEnv.CallObjectMethod(Handle, id_getLanguageByObjectID_Labuzz_common_id_IdFor_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for getLevelByExtID.
        /// </summary>
        private static Delegate GetGetLevelByExtID_Ljava_lang_String_Handler()
        {
            if (cb_getLevelByExtID_Ljava_lang_String_ == null)
                cb_getLevelByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLevelByExtID_Ljava_lang_String_);
            return cb_getLevelByExtID_Ljava_lang_String_;
        }

        /// <summary>
        /// Reverse path for the level lookup by external ID. It reads the string and returns a Java
        /// list handle of ILevel.
        /// </summary>
        private static IntPtr n_GetLevelByExtID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<ILevel>.ToLocalJniHandle(__this.GetLevelByExtID(p0));
        }

        /// <summary>
        /// Same temporary-string pattern as the other ExtID methods. The native_p0 reference lives
        /// only for the duration of the Java call.
        /// </summary>
        public IList<ILevel> GetLevelByExtID(string p0)
        {
            if (id_getLevelByExtID_Ljava_lang_String_ == IntPtr.Zero)
                id_getLevelByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getLevelByExtID", "(Ljava/lang/String;)Ljava/util/List;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IList<ILevel> result = JavaList<ILevel>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getLevelByExtID_Ljava_lang_String_, new JValue[] { new JValue(native_p0) }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Caches the callback for getLevelByObjectID.
        /// </summary>
        private static Delegate GetGetLevelByObjectID_Labuzz_common_id_IdFor_Handler()
        {
            if (cb_getLevelByObjectID_Labuzz_common_id_IdFor_ == null)
                cb_getLevelByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLevelByObjectID_Labuzz_common_id_IdFor_);
            return cb_getLevelByObjectID_Labuzz_common_id_IdFor_;
        }

        /// <summary>
        /// Java-to-managed path returning a single ILevel handle.
        /// </summary>
        private static IntPtr n_GetLevelByObjectID_Labuzz_common_id_IdFor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IIdFor p0 = Java.Lang.Object.GetObject<IIdFor>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetLevelByObjectID(p0));
        }

        /// <summary>
        /// Wraps the single Java ILevel result and takes ownership of its local reference.
        /// </summary>
        public ILevel GetLevelByObjectID(IIdFor p0)
        {
            if (id_getLevelByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
                id_getLevelByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID(class_ref, "getLevelByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/ILevel;");
            return Java.Lang.Object.GetObject<ILevel>(JNIEnv.CallObjectMethod(Handle, id_getLevelByObjectID_Labuzz_common_id_IdFor_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for getLevelsForDestination.
        /// </summary>
        private static Delegate GetGetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler()
        {
            if (cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ == null)
                cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_);
            return cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;
        }

        /// <summary>
        /// Reverse path for the levels of a destination. The managed result is an ISortedSet, which
        /// is already a Java-backed type.
        /// </summary>
        private static IntPtr n_GetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IDestination p0 = Java.Lang.Object.GetObject<IDestination>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Plain JNIEnv.ToLocalJniHandle is used here instead of a JavaList or JavaSet
            // conversion, because the managed result already wraps a Java object.
            return JNIEnv.ToLocalJniHandle(__this.GetLevelsForDestination(p0));
        }

        /// <summary>
        /// Returns the Java SortedSet as Java.Util.ISortedSet rather than converting it to a
        /// managed collection, so ordering and membership stay with the Java object.
        /// </summary>
        public Java.Util.ISortedSet GetLevelsForDestination(IDestination p0)
        {
            if (id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
                id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID(class_ref, "getLevelsForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/SortedSet;");
            return Java.Lang.Object.GetObject<Java.Util.ISortedSet>(JNIEnv.CallObjectMethod(Handle, id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_, new JValue[] { new JValue(p0) }), JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Caches the callback for the three-argument getTenantByDisplayName.
        /// </summary>
        private static Delegate GetGetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler()
        {
            // The Func shape has env, this, two IntPtr arguments and a bool, followed by the
            // IntPtr result. This matches the descriptor order of string, IdFor and Z (JNI
            // boolean).
            if (cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == null)
                cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>)n_GetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z);
            return cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
        }

        /// <summary>
        /// The bool arrives as a plain value and needs no conversion. Only the string and the
        /// IIdFor are resolved from handles.
        /// </summary>
        private static IntPtr n_GetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            IIdFor p1 = Java.Lang.Object.GetObject<IIdFor>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The managed ICollection is returned to Java through JavaSet.ToLocalJniHandle,
            // because the Java method declares java/util/Set as its return type.
            return JavaSet<IDestination>.ToLocalJniHandle(__this.GetTenantByDisplayName(p0, p1, p2));
        }

        /// <summary>
        /// Exposes the Java Set result through the ICollection interface. The arguments are passed
        /// in descriptor order: string, IIdFor, then bool.
        /// </summary>
        public ICollection<IDestination> GetTenantByDisplayName(string p0, IIdFor p1, bool p2)
        {
            if (id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == IntPtr.Zero)
                id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNIEnv.GetMethodID(class_ref, "getTenantByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;");
            // Only the string argument needs a temporary Java object. The IIdFor uses its existing
            // handle and the bool is passed by value.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            // Three JValues are built in the same order as the descriptor (native_p0, p1, p2).
            // Reordering them would make Java misread the arguments.
            ICollection<IDestination> result = JavaSet<IDestination>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z, new JValue[] { new JValue(native_p0), new JValue(p1), new JValue(p2) }), JniHandleOwnership.TransferLocalRef);
            // Frees the temporary string reference after the call, as in the other string-based
            // methods.
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Caches the callback for getTenantByExtID.
        /// </summary>
        private static Delegate GetGetTenantByExtID_Ljava_lang_String_Handler()
        {
            if (cb_getTenantByExtID_Ljava_lang_String_ == null)
                cb_getTenantByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetTenantByExtID_Ljava_lang_String_);
            return cb_getTenantByExtID_Ljava_lang_String_;
        }

        /// <summary>
        /// Reverse path for the tenant lookup by external ID. Its result is typed as destinations.
        /// </summary>
        private static IntPtr n_GetTenantByExtID_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return JavaList<IDestination>.ToLocalJniHandle(__this.GetTenantByExtID(p0));
        }

        /// <summary>
        /// The tenant lookup returns IList&lt;IDestination&gt;, the same element type as the
        /// destination queries, and uses the same temporary-string handling.
        /// </summary>
        public IList<IDestination> GetTenantByExtID(string p0)
        {
            if (id_getTenantByExtID_Ljava_lang_String_ == IntPtr.Zero)
                id_getTenantByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getTenantByExtID", "(Ljava/lang/String;)Ljava/util/List;");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IList<IDestination> result = JavaList<IDestination>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getTenantByExtID_Ljava_lang_String_, new JValue[] { new JValue(native_p0) }), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            return result;
        }

        /// <summary>
        /// Caches the callback for getTenantByObjectID.
        /// </summary>
        private static Delegate GetGetTenantByObjectID_Labuzz_common_id_IdFor_Handler()
        {
            if (cb_getTenantByObjectID_Labuzz_common_id_IdFor_ == null)
                cb_getTenantByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetTenantByObjectID_Labuzz_common_id_IdFor_);
            return cb_getTenantByObjectID_Labuzz_common_id_IdFor_;
        }

        /// <summary>
        /// Java-to-managed path for the tenant lookup by IIdFor. It resolves the target and
        /// argument without taking ownership of their references.
        /// </summary>
        private static IntPtr n_GetTenantByObjectID_Labuzz_common_id_IdFor_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ISymevoMapAPI __this = Java.Lang.Object.GetObject<ISymevoMapAPI>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IIdFor p0 = Java.Lang.Object.GetObject<IIdFor>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Whatever GetTenantByObjectID returns is converted to a new local JNI handle that
            // Java receives as the method's result.
            return JNIEnv.ToLocalJniHandle(__this.GetTenantByObjectID(p0));
        }
    }
}
