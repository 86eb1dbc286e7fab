/*
 * Wraps a Java object that implements the map API interface so managed code can call it through
 * the ISymevoMapAPI contract. The constructor takes the object's JNI handle, looks up its Java
 * class once and keeps that class as a global reference. Each property looks up its Java method ID
 * from that class the first time it is read, caches the ID in an instance field and calls the
 * method on the wrapped handle. Java lists come back wrapped as managed IList views, typed by the
 * interface's declared element types.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api {

	[global::Android.Runtime.Register ("symevo/mapp/api/ISymevoMapAPI", DoNotGenerateAcw = true)]
	internal partial class ISymevoMapAPIInvoker : Java.Lang.Object, ISymevoMapAPI {
		/// <summary>
		/// Global JNI reference to the Java class of the wrapped object. It is set once in the
		/// constructor and used for every method ID lookup. It has to be a global reference because
		/// a local one stops being valid once the constructor's JNI call frame returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each id_ field caches one JNI method ID for this instance. IntPtr.Zero means the ID has
		/// not been looked up yet, and every id_ field starts in that state.
		/// </summary>
		static Delegate cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		static Delegate cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_;

		/// <summary>
		/// For example, id_getAllCategoryListIDs stays zero until AllCategoryListIDs is first read.
		/// From then on it holds the ID of getAllCategoryListIDs with the signature
		/// "()Ljava/util/List;", and later reads skip the lookup.
		/// </summary>
		static Delegate cb_getAllCategoryListIDs;
		IntPtr id_getAllCategoryListIDs;

		static Delegate cb_getAllDestinationIDs;
		IntPtr id_getAllDestinationIDs;

		static Delegate cb_getAllDestinations;
		IntPtr id_getAllDestinations;

		static Delegate cb_getAllKeywords;
		IntPtr id_getAllKeywords;

		static Delegate cb_getAllOccasions;
		IntPtr id_getAllOccasions;

		static Delegate cb_getAllTenantIDs;
		IntPtr id_getAllTenantIDs;

		static Delegate cb_getAllTenants;
		IntPtr id_getAllTenants;

		static Delegate cb_getDefaultLanguageID;
		IntPtr id_getDefaultLanguageID;

		static Delegate cb_getLanguages;
		IntPtr id_getLanguages;

		static Delegate cb_getLevels;
		IntPtr id_getLevels;

		static Delegate cb_getUpcomingOccasions;
		IntPtr id_getUpcomingOccasions;

		static Delegate cb_KEYWORDTYPE_ALL;
		IntPtr id_KEYWORDTYPE_ALL;

		static Delegate cb_KEYWORDTYPE_BRAND;
		IntPtr id_KEYWORDTYPE_BRAND;

		static Delegate cb_KEYWORDTYPE_PRODUCT;
		IntPtr id_KEYWORDTYPE_PRODUCT;

		static Delegate cb_KEYWORDTYPE_SERVICE;
		IntPtr id_KEYWORDTYPE_SERVICE;

		static Delegate cb_NAME_CATEGORY_ALLTENANTS;
		IntPtr id_NAME_CATEGORY_ALLTENANTS;

		static Delegate cb_NAME_CATLIST_CATEGORYSEARCH;
		IntPtr id_NAME_CATLIST_CATEGORYSEARCH;

		static Delegate cb_NAME_GROUPLIST_ALLGROUPS;
		IntPtr id_NAME_GROUPLIST_ALLGROUPS;

		static Delegate cb_NAME_GROUP_ALLDESTINATIONS;
		IntPtr id_NAME_GROUP_ALLDESTINATIONS;

		static Delegate cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		IntPtr id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;

		static Delegate cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		IntPtr id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;

		static Delegate cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		IntPtr id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;

		static Delegate cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		IntPtr id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;

		static Delegate cb_getCategoryByExtID_Ljava_lang_String_;
		IntPtr id_getCategoryByExtID_Ljava_lang_String_;

		static Delegate cb_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		IntPtr id_getCategoryByObjectID_Labuzz_common_id_IdFor_;

		static Delegate cb_getCategoryListByExtID_Ljava_lang_String_;
		IntPtr id_getCategoryListByExtID_Ljava_lang_String_;

		static Delegate cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		IntPtr id_getCategoryListByObjectID_Labuzz_common_id_IdFor_;

		static Delegate cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		IntPtr id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;

		static Delegate cb_getDestinationByExtID_Ljava_lang_String_;
		IntPtr id_getDestinationByExtID_Ljava_lang_String_;

		static Delegate cb_getDestinationByID_Labuzz_common_id_IdFor_;
		IntPtr id_getDestinationByID_Labuzz_common_id_IdFor_;

		static Delegate cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		IntPtr id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;

		static Delegate cb_getGroupByExtID_Ljava_lang_String_;
		IntPtr id_getGroupByExtID_Ljava_lang_String_;

		static Delegate cb_getGroupByObjectID_Labuzz_common_id_IdFor_;
		IntPtr id_getGroupByObjectID_Labuzz_common_id_IdFor_;

		static Delegate cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
		IntPtr id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;

		static Delegate cb_getLanguageByObjectID_Labuzz_common_id_IdFor_;
		IntPtr id_getLanguageByObjectID_Labuzz_common_id_IdFor_;

		static Delegate cb_getLevelByExtID_Ljava_lang_String_;
		IntPtr id_getLevelByExtID_Ljava_lang_String_;

		static Delegate cb_getLevelByObjectID_Labuzz_common_id_IdFor_;
		IntPtr id_getLevelByObjectID_Labuzz_common_id_IdFor_;

		static Delegate cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		IntPtr id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;

		static Delegate cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		IntPtr id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;

		static Delegate cb_getTenantByExtID_Ljava_lang_String_;
		IntPtr id_getTenantByExtID_Ljava_lang_String_;

		static Delegate cb_getTenantByObjectID_Labuzz_common_id_IdFor_;
		IntPtr id_getTenantByObjectID_Labuzz_common_id_IdFor_;

		static Delegate cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;
		IntPtr id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;

		static Delegate cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;
		IntPtr id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;

		static Delegate cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		IntPtr id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;

		static Delegate cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;

		static Delegate cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		/// <summary>
		/// The handle goes through Validate before the base constructor takes it under the given
		/// ownership. Handle is therefore set by the time the body runs, so GetObjectClass can use
		/// it.
		/// </summary>
		public ISymevoMapAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference to the runtime class of the wrapped object.
			// Method lookups therefore resolve against the class that actually implements the
			// methods.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The class reference is promoted to a global reference before the local one is freed.
			// Reversing these two steps would leave no valid reference to promote.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Releasing the local reference keeps the JNI local reference table from growing. From
			// here on, the global reference in class_ref is what keeps the class reachable.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the class reference captured in the constructor. The
		/// base uses it together with ThresholdType for member lookup on this instance.
		/// </summary>
		protected override IntPtr  ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed type paired with ThresholdClass.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (ISymevoMapAPIInvoker); }
		}

		/// <summary>
		/// Each read calls getAllCategoryListIDs on the Java object again. Only the method ID is
		/// cached on the managed side, so every read makes a new JNI call and reflects whatever the
		/// Java side returns at that moment.
		/// </summary>
		public IList<Symevo.Common.ID.IIdFor> AllCategoryListIDs {
			get {
				// Lazy lookup. The signature "()Ljava/util/List;" means no parameters and a return
				// value of class java.util.List. If the Java class has no method with that name
				// and signature, the lookup fails instead of producing an ID.
				if (id_getAllCategoryListIDs == IntPtr.Zero)
					id_getAllCategoryListIDs = JNIEnv.GetMethodID (class_ref, "getAllCategoryListIDs", "()Ljava/util/List;");
				// CallObjectMethod returns a new local reference. TransferLocalRef hands that
				// reference to the JavaList wrapper, which takes it over, so no separate
				// DeleteLocalRef is needed here. Elements of the returned list are exposed as
				// IIdFor.
				return global::Android.Runtime.JavaList<Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllCategoryListIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy lookup and call as AllCategoryListIDs, but against getAllDestinationIDs with
		/// its own cached ID field. Each property must use its own id_ field: sharing one would
		/// call the wrong Java method.
		/// </summary>
		public IList<Symevo.Common.ID.IIdFor> AllDestinationIDs {
			get {
				if (id_getAllDestinationIDs == IntPtr.Zero)
					id_getAllDestinationIDs = JNIEnv.GetMethodID (class_ref, "getAllDestinationIDs", "()Ljava/util/List;");
				// The local reference returned by the call is again handed to the wrapper through
				// TransferLocalRef.
				return global::Android.Runtime.JavaList<Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllDestinationIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, but the Java list's elements are presented as IDestination. The element
		/// type given to JavaList has to match what the Java method puts in the list.
		/// </summary>
		public IList<Symevo.Mapp.Api.Interfaces.IDestination> AllDestinations {
			get {
				if (id_getAllDestinations == IntPtr.Zero)
					id_getAllDestinations = JNIEnv.GetMethodID (class_ref, "getAllDestinations", "()Ljava/util/List;");
				// The Java method name and signature in the lookup, not the property name, decide
				// which Java method runs. A mismatch shows up only when the property is first
				// read.
				return global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllDestinations), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getAllKeywords with the same no-argument list signature. The elements are exposed
		/// as IKeyword.
		/// </summary>
		public IList<Symevo.Mapp.Api.Interfaces.IKeyword> AllKeywords {
			get {
				if (id_getAllKeywords == IntPtr.Zero)
					id_getAllKeywords = JNIEnv.GetMethodID (class_ref, "getAllKeywords", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getAllOccasions. The elements are exposed as IOccasion, and the ID is cached in
		/// id_getAllOccasions after the first read.
		/// </summary>
		public IList<Symevo.Mapp.Api.Interfaces.IOccasion> AllOccasions {
			get {
				if (id_getAllOccasions == IntPtr.Zero)
					id_getAllOccasions = JNIEnv.GetMethodID (class_ref, "getAllOccasions", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IOccasion>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllOccasions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads getAllTenantIDs. As with AllDestinationIDs, the elements are identifiers exposed
		/// as IIdFor rather than full objects.
		/// </summary>
		public IList<Symevo.Common.ID.IIdFor> AllTenantIDs {
			get {
				if (id_getAllTenantIDs == IntPtr.Zero)
					id_getAllTenantIDs = JNIEnv.GetMethodID (class_ref, "getAllTenantIDs", "()Ljava/util/List;");
				// Every read makes a new Java call and wraps a new local reference. A caller that
				// walks the list several times can keep the returned IList rather than reading the
				// property again.
				return global::Android.Runtime.JavaList<Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllTenantIDs), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
