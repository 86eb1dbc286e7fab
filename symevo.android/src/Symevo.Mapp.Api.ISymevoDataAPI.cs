/*
 * Declares the managed form of the Java interface symevo/mapp/api/ISymevoDataAPI. Its members read
 * categories, destinations, tenants, keywords, occasions, levels and languages by object ID,
 * external ID, display name, keyword or location, and they filter or sort destination lists. Each
 * member carries a Register attribute with three parts: the Java method name, its JNI signature,
 * and a connector on ISymevoDataAPIInvoker. The Android runtime uses these to send a managed call
 * to the Java method, or a Java call to a managed implementation. Java List and Set results appear
 * as IList and ICollection, while SortedSet results stay as Java.Util.ISortedSet.
 */
namespace Symevo.Mapp.Api {

	/// <summary>
	/// The first argument is the JNI type name that binds this interface to its Java counterpart.
	/// The third names the invoker type the runtime uses to wrap a Java object of this interface
	/// when it reaches managed code. Both are plain strings, so a typo or rename fails only at run
	/// time when the lookup happens, not at build time.
	/// </summary>
	[global::Android.Runtime.Register ("symevo/mapp/api/ISymevoDataAPI", "", "Symevo.Mapp.Api.ISymevoDataAPIInvoker")]
	public interface ISymevoDataAPI : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// The Java getter getAllCategoryListIDs becomes a read-only property without the get
		/// prefix. When the interface is backed by a Java object, each read is a fresh JNI call, so
		/// code that uses the list repeatedly should keep the returned reference.
		/// </summary>
		global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> AllCategoryListIDs {
			// The connector text before the colon names the static handler method on the invoker.
			// The text after it names the type and assembly that hold it. The signature
			// ()Ljava/util/List; is JNI for a method with no arguments that returns
			// java.util.List.
			[global::Android.Runtime.Register ("getAllCategoryListIDs", "()Ljava/util/List;", "GetGetAllCategoryListIDsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// The IIdFor element type comes only from this managed declaration. The JNI signature
		/// carries no element type because Java generics are erased, so the runtime cannot check
		/// the elements against it.
		/// </summary>
		global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> AllDestinationIDs {
			[global::Android.Runtime.Register ("getAllDestinationIDs", "()Ljava/util/List;", "GetGetAllDestinationIDsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// AllDestinations and AllTenants are both typed as lists of IDestination, so an item's
		/// static type does not show which getter produced it.
		/// </summary>
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> AllDestinations {
			[global::Android.Runtime.Register ("getAllDestinations", "()Ljava/util/List;", "GetGetAllDestinationsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// Returns keywords with no language argument. GetAllKeywordsForLanguage further down
		/// narrows the same element type by a language ID.
		/// </summary>
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> AllKeywords {
			[global::Android.Runtime.Register ("getAllKeywords", "()Ljava/util/List;", "GetGetAllKeywordsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IOccasion> AllOccasions {
			[global::Android.Runtime.Register ("getAllOccasions", "()Ljava/util/List;", "GetGetAllOccasionsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> AllTenantIDs {
			[global::Android.Runtime.Register ("getAllTenantIDs", "()Ljava/util/List;", "GetGetAllTenantIDsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> AllTenants {
			[global::Android.Runtime.Register ("getAllTenants", "()Ljava/util/List;", "GetGetAllTenantsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// The signature's return type names the Java class abuzz/common/id/IdFor, which is exposed
		/// here as IIdFor. The languageId parameters further down take values of this same type.
		/// </summary>
		global::Symevo.Common.ID.IIdFor DefaultLanguageID {
			[global::Android.Runtime.Register ("getDefaultLanguageID", "()Labuzz/common/id/IdFor;", "GetGetDefaultLanguageIDHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// Each element is an ILanguage. GetLanguageByObjectID takes an IIdFor such as
		/// DefaultLanguageID and returns a single ILanguage.
		/// </summary>
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Base.ILanguage> Languages {
			[global::Android.Runtime.Register ("getLanguages", "()Ljava/util/List;", "GetGetLanguagesHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// The Java SortedSet is not turned into a typed managed collection. Its elements come back
		/// as Java objects, and the caller casts each one, for example with JavaCast, to the
		/// interface it expects. Iteration order follows the Java set's comparator or natural
		/// ordering.
		/// </summary>
		global::Java.Util.ISortedSet Levels {
			[global::Android.Runtime.Register ("getLevels", "()Ljava/util/SortedSet;", "GetGetLevelsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// Returned the same way as Levels: an untyped Java.Util.ISortedSet whose order is set by
		/// the Java side.
		/// </summary>
		global::Java.Util.ISortedSet UpcomingOccasions {
			[global::Android.Runtime.Register ("getUpcomingOccasions", "()Ljava/util/SortedSet;", "GetGetUpcomingOccasionsHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
			get;
		}

		/// <summary>
		/// Although named like a constant, this is a Java method with signature
		/// ()Labuzz/common/id/IdFor;, not a field, so each call goes through JNI. The four
		/// KEYWORDTYPE_ methods return the type that the keywordTypeId parameter of
		/// GetTenantsForKeyword accepts.
		/// </summary>
		[global::Android.Runtime.Register ("KEYWORDTYPE_ALL", "()Labuzz/common/id/IdFor;", "GetKEYWORDTYPE_ALLHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor KEYWORDTYPE_ALL ();

		[global::Android.Runtime.Register ("KEYWORDTYPE_BRAND", "()Labuzz/common/id/IdFor;", "GetKEYWORDTYPE_BRANDHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor KEYWORDTYPE_BRAND ();

		[global::Android.Runtime.Register ("KEYWORDTYPE_PRODUCT", "()Labuzz/common/id/IdFor;", "GetKEYWORDTYPE_PRODUCTHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor KEYWORDTYPE_PRODUCT ();

		[global::Android.Runtime.Register ("KEYWORDTYPE_SERVICE", "()Labuzz/common/id/IdFor;", "GetKEYWORDTYPE_SERVICEHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor KEYWORDTYPE_SERVICE ();

		/// <summary>
		/// Like the KEYWORDTYPE_ members, the NAME_ members are no-argument Java methods that each
		/// return an IIdFor, not stored values.
		/// </summary>
		[global::Android.Runtime.Register ("NAME_CATEGORY_ALLTENANTS", "()Labuzz/common/id/IdFor;", "GetNAME_CATEGORY_ALLTENANTSHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor NAME_CATEGORY_ALLTENANTS ();

		[global::Android.Runtime.Register ("NAME_CATLIST_CATEGORYSEARCH", "()Labuzz/common/id/IdFor;", "GetNAME_CATLIST_CATEGORYSEARCHHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor NAME_CATLIST_CATEGORYSEARCH ();

		[global::Android.Runtime.Register ("NAME_GROUPLIST_ALLGROUPS", "()Labuzz/common/id/IdFor;", "GetNAME_GROUPLIST_ALLGROUPSHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor NAME_GROUPLIST_ALLGROUPS ();

		[global::Android.Runtime.Register ("NAME_GROUP_ALLDESTINATIONS", "()Labuzz/common/id/IdFor;", "GetNAME_GROUP_ALLDESTINATIONSHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Common.ID.IIdFor NAME_GROUP_ALLDESTINATIONS ();

		/// <summary>
		/// The runtime matches the Java method by its name and full signature string. If the
		/// parameter or return type here changes without a matching change to that string, the
		/// managed declaration and the Java method no longer line up.
		/// </summary>
		[global::Android.Runtime.Register ("calculateDestClassForDestLocation", "(Labuzz/mapp/api/interfaces/IDestinationLocation;)Labuzz/mapp/api/interfaces/IDestinationClass;", "GetCalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.IDestinationClass CalculateDestClassForDestLocation (global::Symevo.Mapp.Api.Interfaces.IDestinationLocation destinationLocation);

		/// <summary>
		/// Arguments follow the signature order (Ljava/util/List;Labuzz/common/id/IdFor;). The
		/// managed IList is passed as java.util.List, and the returned java.util.List is exposed as
		/// IList of IDestination.
		/// </summary>
		[global::Android.Runtime.Register ("filterDestinationList", "(Ljava/util/List;Labuzz/common/id/IdFor;)Ljava/util/List;", "GetFilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> FilterDestinationList (global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> destinations, global::Symevo.Common.ID.IIdFor filterId);

		[global::Android.Runtime.Register ("getAllKeywordsForLanguage", "(Labuzz/common/id/IdFor;)Ljava/util/List;", "GetGetAllKeywordsForLanguage_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> GetAllKeywordsForLanguage (global::Symevo.Common.ID.IIdFor languageId);

		/// <summary>
		/// Returns a list of IGroup, the same element type used by the category and group lookups
		/// below.
		/// </summary>
		[global::Android.Runtime.Register ("getCategoriesForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;", "GetGetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoriesForDestination (global::Symevo.Mapp.Api.Interfaces.IDestination destination);

		/// <summary>
		/// Lookups by external ID return a list, while lookups by object ID return a single item.
		/// By the declared types, one external ID can match any number of categories, so callers
		/// handle a list of any length, including zero.
		/// </summary>
		[global::Android.Runtime.Register ("getCategoryByExtID", "(Ljava/lang/String;)Ljava/util/List;", "GetGetCategoryByExtID_Ljava_lang_String_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoryByExtID (string extId);

		[global::Android.Runtime.Register ("getCategoryByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;", "GetGetCategoryByObjectID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.IGroup GetCategoryByObjectID (global::Symevo.Common.ID.IIdFor objectId);

		/// <summary>
		/// Same pattern for category lists: the ExtID form returns a list of IGroupList, and the
		/// ObjectID form below returns one IGroupList.
		/// </summary>
		[global::Android.Runtime.Register ("getCategoryListByExtID", "(Ljava/lang/String;)Ljava/util/List;", "GetGetCategoryListByExtID_Ljava_lang_String_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> GetCategoryListByExtID (string extId);

		[global::Android.Runtime.Register ("getCategoryListByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroupList;", "GetGetCategoryListByObjectID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.IGroupList GetCategoryListByObjectID (global::Symevo.Common.ID.IIdFor objectId);

		/// <summary>
		/// In the signature, Z is JNI's boolean and is bound to flag. The Java Set result is
		/// exposed as ICollection, not IList, so callers get no index access.
		/// </summary>
		[global::Android.Runtime.Register ("getDestinationByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;", "GetGetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByDisplayName (string displayName, global::Symevo.Common.ID.IIdFor languageId, bool flag);

		/// <summary>
		/// The ExtID form returns a list of destinations. GetDestinationByID below takes an IIdFor
		/// and returns one IDestination.
		/// </summary>
		[global::Android.Runtime.Register ("getDestinationByExtID", "(Ljava/lang/String;)Ljava/util/List;", "GetGetDestinationByExtID_Ljava_lang_String_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByExtID (string extId);

		[global::Android.Runtime.Register ("getDestinationByID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;", "GetGetDestinationByID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.IDestination GetDestinationByID (global::Symevo.Common.ID.IIdFor id);

		/// <summary>
		/// The location is passed as an ILocation object, and any number of destinations can come
		/// back as a list.
		/// </summary>
		[global::Android.Runtime.Register ("getDestinationsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;", "GetGetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationsWithLocationAt (global::Symevo.Mapp.Api.Interfaces.ILocation location);

		/// <summary>
		/// Groups follow the same ExtID-list and ObjectID-single pattern as categories and share
		/// the IGroup element type.
		/// </summary>
		[global::Android.Runtime.Register ("getGroupByExtID", "(Ljava/lang/String;)Ljava/util/List;", "GetGetGroupByExtID_Ljava_lang_String_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetGroupByExtID (string extId);

		[global::Android.Runtime.Register ("getGroupByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;", "GetGetGroupByObjectID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.IGroup GetGroupByObjectID (global::Symevo.Common.ID.IIdFor objectId);

		/// <summary>
		/// The tenant is passed as an IDestination, the same type AllTenants and the tenant lookups
		/// return.
		/// </summary>
		[global::Android.Runtime.Register ("getKeywordsForTenant", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;", "GetGetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> GetKeywordsForTenant (global::Symevo.Mapp.Api.Interfaces.IDestination tenant);

		[global::Android.Runtime.Register ("getLanguageByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/base/ILanguage;", "GetGetLanguageByObjectID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Base.ILanguage GetLanguageByObjectID (global::Symevo.Common.ID.IIdFor objectId);

		/// <summary>
		/// The ExtID form returns a list of ILevel. The ObjectID form below returns a single
		/// ILevel.
		/// </summary>
		[global::Android.Runtime.Register ("getLevelByExtID", "(Ljava/lang/String;)Ljava/util/List;", "GetGetLevelByExtID_Ljava_lang_String_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.ILevel> GetLevelByExtID (string extId);

		[global::Android.Runtime.Register ("getLevelByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/ILevel;", "GetGetLevelByObjectID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.ILevel GetLevelByObjectID (global::Symevo.Common.ID.IIdFor objectId);

		/// <summary>
		/// Returns an untyped Java.Util.ISortedSet like Levels, so its elements need casting, and
		/// their order comes from the Java set.
		/// </summary>
		[global::Android.Runtime.Register ("getLevelsForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/SortedSet;", "GetGetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Java.Util.ISortedSet GetLevelsForDestination (global::Symevo.Mapp.Api.Interfaces.IDestination destination);

		/// <summary>
		/// Has the same shape as GetDestinationByDisplayName: a string, a language IIdFor and a
		/// boolean flag, returning a Java Set exposed as ICollection.
		/// </summary>
		[global::Android.Runtime.Register ("getTenantByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;", "GetGetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantByDisplayName (string displayName, global::Symevo.Common.ID.IIdFor languageId, bool flag);

		[global::Android.Runtime.Register ("getTenantByExtID", "(Ljava/lang/String;)Ljava/util/List;", "GetGetTenantByExtID_Ljava_lang_String_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantByExtID (string extId);

		[global::Android.Runtime.Register ("getTenantByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;", "GetGetTenantByObjectID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::Symevo.Mapp.Api.Interfaces.IDestination GetTenantByObjectID (global::Symevo.Common.ID.IIdFor objectId);

		/// <summary>
		/// The two GetTenantsForKeyword overloads share a Java name and are told apart only by
		/// their JNI signatures. This one has languageId between keyword and flag. Each overload
		/// has its own connector, so each needs its own handler on the invoker.
		/// </summary>
		[global::Android.Runtime.Register ("getTenantsForKeyword", "(Ljava/lang/String;Labuzz/common/id/IdFor;ZLabuzz/common/id/IdFor;)Ljava/util/Set;", "GetGetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string keyword, global::Symevo.Common.ID.IIdFor languageId, bool flag, global::Symevo.Common.ID.IIdFor keywordTypeId);

		/// <summary>
		/// This overload has no languageId. Its arguments follow the order in
		/// (Ljava/lang/String;ZLabuzz/common/id/IdFor;): keyword, flag, keywordTypeId.
		/// </summary>
		[global::Android.Runtime.Register ("getTenantsForKeyword", "(Ljava/lang/String;ZLabuzz/common/id/IdFor;)Ljava/util/Set;", "GetGetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string keyword, bool flag, global::Symevo.Common.ID.IIdFor keywordTypeId);

		/// <summary>
		/// Mirrors GetDestinationsWithLocationAt and returns IDestination items through a list.
		/// </summary>
		[global::Android.Runtime.Register ("getTenantsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;", "GetGetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsWithLocationAt (global::Symevo.Mapp.Api.Interfaces.ILocation location);

		/// <summary>
		/// Uses non-generic ICollection and IList, so the items passed in and the results come back
		/// as plain objects, which the caller casts. firstId and secondId are passed in that order
		/// as the two IdFor arguments.
		/// </summary>
		[global::Android.Runtime.Register ("orderByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;", "GetOrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.IList OrderByDisplayName (global::System.Collections.ICollection items, global::Symevo.Common.ID.IIdFor firstId, global::Symevo.Common.ID.IIdFor secondId);

		/// <summary>
		/// Same Java signature shape as OrderByDisplayName, but declared with typed IDestination
		/// collections, so the results need no casting.
		/// </summary>
		[global::Android.Runtime.Register ("orderDestinationsByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;", "GetOrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.ISymevoDataAPIInvoker, symevo.android")]
		global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDisplayName (global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> destinations, global::Symevo.Common.ID.IIdFor firstId, global::Symevo.Common.ID.IIdFor secondId);
	}
}
