/*
 * Connects the Java interface behind ISymevoMobileAPI with managed code over JNI, in both
 * directions. The static n_ methods are the entry points a Java caller reaches: each wraps the
 * incoming this handle as ISymevoMobileAPI, reads the matching managed property or method, and
 * turns the result into a new local JNI reference that Java receives. The Get...Handler methods
 * build and cache the delegates for those entry points. The public methods go the other way: each
 * looks up a Java method ID once, caches it in a static id_ field, calls it on Handle and wraps
 * the returned reference. Method IDs are resolved against class_ref, so it must hold the Java
 * class before any public method here runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;

using Symevo.Common.ID;
using Symevo.Mapp.Api.Base;

namespace Symevo.Mapp.Api.Interfaces
{
	internal partial class ISymevoMobileAPIInvoker : Java.Lang.Object, ISymevoMobileAPI {
		/// <summary>
		/// Cached JNI method IDs for the Java methods called by the public wrappers below.
		/// IntPtr.Zero means the ID has not been looked up yet. Each ID is filled on the first call
		/// of its wrapper and reused afterwards, because a JNI method ID stays valid for as long as
		/// its class stays loaded.
		/// </summary>
		static IntPtr id_KEYWORDTYPE_ALL;
		static IntPtr id_KEYWORDTYPE_BRAND;
		static IntPtr id_KEYWORDTYPE_PRODUCT;
		static IntPtr id_KEYWORDTYPE_SERVICE;
		static IntPtr id_NAME_CATEGORY_ALLTENANTS;
		static IntPtr id_NAME_CATLIST_CATEGORYSEARCH;
		static IntPtr id_NAME_GROUPLIST_ALLGROUPS;
		static IntPtr id_NAME_GROUP_ALLDESTINATIONS;
		static IntPtr id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		static IntPtr id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		static IntPtr id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Cached delegate for the entry point n_GetAllCategoryListIDs. Holding it in a static
		/// field keeps it reachable, so the garbage collector cannot reclaim it while Java can
		/// still call through it.
		/// </summary>
		static Delegate cb_getAllCategoryListIDs;
		/// <summary>
		/// Creates the delegate on the first request and returns that same instance on every later
		/// one. The cast to Func&lt;IntPtr, IntPtr, IntPtr&gt; fixes the native shape: a JNIEnv
		/// pointer and a this handle in, and an object handle out.
		/// </summary>
		static Delegate GetGetAllCategoryListIDsHandler ()
		{
			if (cb_getAllCategoryListIDs == null)
				cb_getAllCategoryListIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllCategoryListIDs);
			return cb_getAllCategoryListIDs;
		}
		static IntPtr n_GetAllCategoryListIDs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the handle owned by the JNI caller, so wrapping it here never
			// releases the reference that Java passed in.
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a new local reference to a Java list for the property's
			// value, and that reference becomes the return value of the native call.
			return JavaList<IIdFor>.ToLocalJniHandle (__this.AllCategoryListIDs);
		}

		static Delegate cb_getAllDestinationIDs;
		static Delegate GetGetAllDestinationIDsHandler ()
		{
			if (cb_getAllDestinationIDs == null)
				cb_getAllDestinationIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDestinationIDs);
			return cb_getAllDestinationIDs;
		}
		static IntPtr n_GetAllDestinationIDs (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern as the category list IDs: the IIdFor elements of AllDestinationIDs are
			// marshalled through JavaList before returning.
			return JavaList<IIdFor>.ToLocalJniHandle (__this.AllDestinationIDs);
		}

		static Delegate cb_getAllDestinations;
		static Delegate GetGetAllDestinationsHandler ()
		{
			if (cb_getAllDestinations == null)
				cb_getAllDestinations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDestinations);
			return cb_getAllDestinations;
		}
		
		static IntPtr n_GetAllDestinations (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The element type given to JavaList here is IDestination, so it must match the
			// element type of the AllDestinations property.
			return JavaList<IDestination>.ToLocalJniHandle (__this.AllDestinations);
		}

		static Delegate cb_getAllKeywords;
		static Delegate GetGetAllKeywordsHandler ()
		{
			if (cb_getAllKeywords == null)
				cb_getAllKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllKeywords);
			return cb_getAllKeywords;
		}
		
		static IntPtr n_GetAllKeywords (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns AllKeywords as a Java list of IKeyword, with a local reference that the Java
			// caller then owns.
			return JavaList<IKeyword>.ToLocalJniHandle (__this.AllKeywords);
		}

		static Delegate cb_getAllOccasions;
		static Delegate GetGetAllOccasionsHandler ()
		{
			if (cb_getAllOccasions == null)
				cb_getAllOccasions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllOccasions);
			return cb_getAllOccasions;
		}
		
		static IntPtr n_GetAllOccasions (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<IOccasion>.ToLocalJniHandle (__this.AllOccasions);
		}

		static Delegate cb_getAllTenantIDs;
		static Delegate GetGetAllTenantIDsHandler ()
		{
			if (cb_getAllTenantIDs == null)
				cb_getAllTenantIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllTenantIDs);
			return cb_getAllTenantIDs;
		}
		
		static IntPtr n_GetAllTenantIDs (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AllTenantIDs is marshalled with the IIdFor element type, the same as the other ID
			// lists in this file.
			return JavaList<IIdFor>.ToLocalJniHandle (__this.AllTenantIDs);
		}

		static Delegate cb_getAllTenants;
		static Delegate GetGetAllTenantsHandler ()
		{
			if (cb_getAllTenants == null)
				cb_getAllTenants = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllTenants);
			return cb_getAllTenants;
		}
		
		static IntPtr n_GetAllTenants (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AllTenants is marshalled as a list of IDestination, not as a separate tenant type,
			// so Java receives the same element type as for AllDestinations.
			return JavaList<IDestination>.ToLocalJniHandle (__this.AllTenants);
		}

		static Delegate cb_getDefaultLanguageID;
		static Delegate GetGetDefaultLanguageIDHandler ()
		{
			if (cb_getDefaultLanguageID == null)
				cb_getDefaultLanguageID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultLanguageID);
			return cb_getDefaultLanguageID;
		}
		
		static IntPtr n_GetDefaultLanguageID (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This uses JNIEnv.ToLocalJniHandle instead of JavaList, so DefaultLanguageID is
			// handed over as a single Java object reference rather than as a list.
			return JNIEnv.ToLocalJniHandle (__this.DefaultLanguageID);
		}

		static Delegate cb_getLanguages;
		static Delegate GetGetLanguagesHandler ()
		{
			if (cb_getLanguages == null)
				cb_getLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLanguages);
			return cb_getLanguages;
		}

		static IntPtr n_GetLanguages (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Languages is returned through JavaList with ILanguage elements.
			return JavaList<ILanguage>.ToLocalJniHandle (__this.Languages);
		}

		static Delegate cb_getLevels;
		static Delegate GetGetLevelsHandler ()
		{
			if (cb_getLevels == null)
				cb_getLevels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevels);
			return cb_getLevels;
		}

		static IntPtr n_GetLevels (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Levels goes through JNIEnv.ToLocalJniHandle like DefaultLanguageID, not through
			// JavaList, so its value is passed as one object handle.
			return JNIEnv.ToLocalJniHandle (__this.Levels);
		}

		static Delegate cb_getUpcomingOccasions;
		static Delegate GetGetUpcomingOccasionsHandler ()
		{
			if (cb_getUpcomingOccasions == null)
				cb_getUpcomingOccasions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpcomingOccasions);
			return cb_getUpcomingOccasions;
		}

		static IntPtr n_GetUpcomingOccasions (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// UpcomingOccasions is also converted with JNIEnv.ToLocalJniHandle, unlike
			// AllOccasions above, which goes through JavaList.
			return JNIEnv.ToLocalJniHandle (__this.UpcomingOccasions);
		}

		static Delegate cb_KEYWORDTYPE_ALL;
		static Delegate GetKEYWORDTYPE_ALLHandler ()
		{
			if (cb_KEYWORDTYPE_ALL == null)
				cb_KEYWORDTYPE_ALL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_ALL);
			return cb_KEYWORDTYPE_ALL;
		}
		
		static IntPtr n_KEYWORDTYPE_ALL (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike the entries above, this calls a managed method rather than reading a
			// property. When __this is this invoker, the call goes back out to Java through
			// KEYWORDTYPE_ALL below.
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_ALL ());
		}

		static Delegate cb_KEYWORDTYPE_BRAND;
		static Delegate GetKEYWORDTYPE_BRANDHandler ()
		{
			if (cb_KEYWORDTYPE_BRAND == null)
				cb_KEYWORDTYPE_BRAND = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_BRAND);
			return cb_KEYWORDTYPE_BRAND;
		}
		
		static IntPtr n_KEYWORDTYPE_BRAND (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_BRAND ());
		}

		static Delegate cb_KEYWORDTYPE_PRODUCT;
		static Delegate GetKEYWORDTYPE_PRODUCTHandler ()
		{
			if (cb_KEYWORDTYPE_PRODUCT == null)
				cb_KEYWORDTYPE_PRODUCT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_PRODUCT);
			return cb_KEYWORDTYPE_PRODUCT;
		}
		
		static IntPtr n_KEYWORDTYPE_PRODUCT (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_PRODUCT ());
		}

		static Delegate cb_KEYWORDTYPE_SERVICE;
		static Delegate GetKEYWORDTYPE_SERVICEHandler ()
		{
			if (cb_KEYWORDTYPE_SERVICE == null)
				cb_KEYWORDTYPE_SERVICE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_SERVICE);
			return cb_KEYWORDTYPE_SERVICE;
		}
		
		static IntPtr n_KEYWORDTYPE_SERVICE (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_SERVICE ());
		}

		static Delegate cb_NAME_CATEGORY_ALLTENANTS;
		static Delegate GetNAME_CATEGORY_ALLTENANTSHandler ()
		{
			if (cb_NAME_CATEGORY_ALLTENANTS == null)
				cb_NAME_CATEGORY_ALLTENANTS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_CATEGORY_ALLTENANTS);
			return cb_NAME_CATEGORY_ALLTENANTS;
		}
		
		static IntPtr n_NAME_CATEGORY_ALLTENANTS (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The NAME_ entry points follow the same shape as the KEYWORDTYPE_ ones: each calls a
			// parameterless method that returns IIdFor and passes the result to Java as a local
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.NAME_CATEGORY_ALLTENANTS ());
		}

		static Delegate cb_NAME_CATLIST_CATEGORYSEARCH;
		static Delegate GetNAME_CATLIST_CATEGORYSEARCHHandler ()
		{
			if (cb_NAME_CATLIST_CATEGORYSEARCH == null)
				cb_NAME_CATLIST_CATEGORYSEARCH = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_CATLIST_CATEGORYSEARCH);
			return cb_NAME_CATLIST_CATEGORYSEARCH;
		}
		
		static IntPtr n_NAME_CATLIST_CATEGORYSEARCH (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NAME_CATLIST_CATEGORYSEARCH ());
		}

		static Delegate cb_NAME_GROUPLIST_ALLGROUPS;
		static Delegate GetNAME_GROUPLIST_ALLGROUPSHandler ()
		{
			if (cb_NAME_GROUPLIST_ALLGROUPS == null)
				cb_NAME_GROUPLIST_ALLGROUPS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_GROUPLIST_ALLGROUPS);
			return cb_NAME_GROUPLIST_ALLGROUPS;
		}
		
		static IntPtr n_NAME_GROUPLIST_ALLGROUPS (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NAME_GROUPLIST_ALLGROUPS ());
		}

		static Delegate cb_NAME_GROUP_ALLDESTINATIONS;
		static Delegate GetNAME_GROUP_ALLDESTINATIONSHandler ()
		{
			if (cb_NAME_GROUP_ALLDESTINATIONS == null)
				cb_NAME_GROUP_ALLDESTINATIONS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_GROUP_ALLDESTINATIONS);
			return cb_NAME_GROUP_ALLDESTINATIONS;
		}
		
		static IntPtr n_NAME_GROUP_ALLDESTINATIONS (IntPtr jnienv, IntPtr native__this)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NAME_GROUP_ALLDESTINATIONS ());
		}

		static Delegate cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		static Delegate GetCalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Handler ()
		{
			if (cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ == null)
				cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_);
			return cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		}

		static IntPtr n_CalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This overload of GetObject takes no jnienv. The argument handle still belongs to the
			// caller, so DoNotTransfer keeps it from being released here.
			IDestinationLocation p0 = GetObject<IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The IDestinationClass result becomes a new local reference, which Java receives as
			// the return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDestClassForDestLocation (p0));
			return __ret;
		}


		static Delegate cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		static Delegate GetFilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ == null)
				cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_);
			return cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_FilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed IList<IDestination> without taking
			// ownership, so the caller's list reference stays valid after the call.
			global::System.Collections.Generic.IList<IDestination> p0 = JavaList<IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IIdFor p1 = GetObject<IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The filtered list from the managed implementation is marshalled back to Java as a
			// new local list reference.
			IntPtr __ret = JavaList<IDestination>.ToLocalJniHandle (__this.FilterDestinationList (p0, p1));
			return __ret;
		}

		static Delegate cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		static Delegate GetGetAllKeywordsForLanguage_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ == null)
				cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllKeywordsForLanguage_Labuzz_common_id_IdFor_);
			return cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetAllKeywordsForLanguage_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			ISymevoMobileAPI __this = GetObject<ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IIdFor p0 = GetObject<IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The keywords for the language ID p0 are marshalled back as a Java list of IKeyword.
			IntPtr __ret = JavaList<IKeyword>.ToLocalJniHandle (__this.GetAllKeywordsForLanguage (p0));
			return __ret;
		}
		
		/// <summary>
		/// Calls the Java method KEYWORDTYPE_ALL on the wrapped object. For example, on the first
		/// call id_KEYWORDTYPE_ALL is IntPtr.Zero, so GetMethodID resolves it by name and by the
		/// signature taking no arguments and returning IdFor; on the second call the cached ID is
		/// used directly.
		/// </summary>
		public IIdFor KEYWORDTYPE_ALL ()
		{
			if (id_KEYWORDTYPE_ALL == IntPtr.Zero)
				id_KEYWORDTYPE_ALL = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_ALL", "()Labuzz/common/id/IdFor;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// wrapper, so that reference is released on the wrapper's side and not left to
			// accumulate in the current JNI frame.
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_ALL), JniHandleOwnership.TransferLocalRef);
		}

		public IIdFor KEYWORDTYPE_BRAND ()
		{
			if (id_KEYWORDTYPE_BRAND == IntPtr.Zero)
				id_KEYWORDTYPE_BRAND = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_BRAND", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_BRAND), JniHandleOwnership.TransferLocalRef);
		}

		public IIdFor KEYWORDTYPE_PRODUCT ()
		{
			if (id_KEYWORDTYPE_PRODUCT == IntPtr.Zero)
				id_KEYWORDTYPE_PRODUCT = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_PRODUCT", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_PRODUCT), JniHandleOwnership.TransferLocalRef);
		}

		public IIdFor KEYWORDTYPE_SERVICE ()
		{
			if (id_KEYWORDTYPE_SERVICE == IntPtr.Zero)
				id_KEYWORDTYPE_SERVICE = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_SERVICE", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_SERVICE), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same lookup-then-call pattern as the KEYWORDTYPE_ wrappers. The name passed to
		/// GetMethodID must match the Java method exactly, or the lookup fails.
		/// </summary>
		public IIdFor NAME_CATEGORY_ALLTENANTS ()
		{
			if (id_NAME_CATEGORY_ALLTENANTS == IntPtr.Zero)
				id_NAME_CATEGORY_ALLTENANTS = JNIEnv.GetMethodID (class_ref, "NAME_CATEGORY_ALLTENANTS", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_CATEGORY_ALLTENANTS), JniHandleOwnership.TransferLocalRef);
		}

		public IIdFor NAME_CATLIST_CATEGORYSEARCH ()
		{
			if (id_NAME_CATLIST_CATEGORYSEARCH == IntPtr.Zero)
				id_NAME_CATLIST_CATEGORYSEARCH = JNIEnv.GetMethodID (class_ref, "NAME_CATLIST_CATEGORYSEARCH", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_CATLIST_CATEGORYSEARCH), JniHandleOwnership.TransferLocalRef);
		}

		public IIdFor NAME_GROUPLIST_ALLGROUPS ()
		{
			if (id_NAME_GROUPLIST_ALLGROUPS == IntPtr.Zero)
				id_NAME_GROUPLIST_ALLGROUPS = JNIEnv.GetMethodID (class_ref, "NAME_GROUPLIST_ALLGROUPS", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_GROUPLIST_ALLGROUPS), JniHandleOwnership.TransferLocalRef);
		}

		public IIdFor NAME_GROUP_ALLDESTINATIONS ()
		{
			if (id_NAME_GROUP_ALLDESTINATIONS == IntPtr.Zero)
				id_NAME_GROUP_ALLDESTINATIONS = JNIEnv.GetMethodID (class_ref, "NAME_GROUP_ALLDESTINATIONS", "()Labuzz/common/id/IdFor;");
			return GetObject<IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_GROUP_ALLDESTINATIONS), JniHandleOwnership.TransferLocalRef);
		}

		public IDestinationClass CalculateDestClassForDestLocation (IDestinationLocation p0)
		{
			// The signature string must match the Java declaration exactly: one
			// IDestinationLocation argument and an IDestinationClass return, both under the Labuzz
			// package path.
			if (id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ == IntPtr.Zero)
				id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ = JNIEnv.GetMethodID (class_ref, "calculateDestClassForDestLocation", "(Labuzz/mapp/api/interfaces/IDestinationLocation;)Labuzz/mapp/api/interfaces/IDestinationClass;");
			// new JValue(p0) passes p0's Java reference as the argument, and the returned
			// reference is owned by the wrapper through TransferLocalRef.
			IDestinationClass __ret = GetObject<IDestinationClass> (JNIEnv.CallObjectMethod (Handle, id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		public global::System.Collections.Generic.IList<IDestination> FilterDestinationList (global::System.Collections.Generic.IList<IDestination> p0, IIdFor p1)
		{
			if (id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "filterDestinationList", "(Ljava/util/List;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// Converts the managed list into a Java list local reference before the call, because
			// JNI arguments must be Java references.
			IntPtr native_p0 = JavaList<IDestination>.ToLocalJniHandle (p0);
			// p1 is passed through JValue as its Java reference. The returned list is wrapped with
			// TransferLocalRef, so the wrapper takes over the result reference.
			global::System.Collections.Generic.IList<IDestination> __ret = JavaList<IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// The argument list's local reference was created above only for this call, so it is
			// deleted once the call returns. This keeps repeated calls from filling the local
			// reference table of the current JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		public global::System.Collections.Generic.IList<IKeyword> GetAllKeywordsForLanguage (IIdFor p0)
		{
			if (id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getAllKeywordsForLanguage", "(Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The returned Java list is wrapped as IList<IKeyword>, and TransferLocalRef gives
			// ownership of its local reference to that wrapper.
			global::System.Collections.Generic.IList<IKeyword> __ret = JavaList<IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
