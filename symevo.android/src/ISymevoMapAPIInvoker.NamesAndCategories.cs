/*
 * Bridges the managed ISymevoMapAPI interface and a Java object implementing it, for name-ID,
 * category, keyword and destination lookups. Calls run in two directions. The public instance
 * methods turn managed arguments into JNI values, invoke the Java method on Handle, and wrap the
 * returned local reference as a managed object or collection. The static n_ methods run when Java
 * calls into a managed implementation: they turn JNI handles into managed values, call the
 * interface method, and hand back a fresh local handle. Method IDs are cached in id_ fields and
 * handler delegates in static cb_ fields, where zero or null means not yet resolved.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']"
	internal partial class ISymevoMapAPIInvoker : Java.Lang.Object, ISymevoMapAPI {

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='NAME_CATLIST_CATEGORYSEARCH' and count(parameter)=0]"
		public global::Symevo.Common.ID.IIdFor NAME_CATLIST_CATEGORYSEARCH ()
		{
			// Once obtained, a method ID stays valid, so the lookup by name and JNI signature runs
			// only on the first call. In '()Labuzz/common/id/IdFor;' the empty parentheses mean no
			// parameters, and the return type is an object of class abuzz.common.id.IdFor.
			if (id_NAME_CATLIST_CATEGORYSEARCH == IntPtr.Zero)
				id_NAME_CATLIST_CATEGORYSEARCH = JNIEnv.GetMethodID (class_ref, "NAME_CATLIST_CATEGORYSEARCH", "()Labuzz/common/id/IdFor;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to the
			// managed wrapper, which then owns it. That is why this method never deletes the
			// result reference itself.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_CATLIST_CATEGORYSEARCH), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='NAME_GROUPLIST_ALLGROUPS' and count(parameter)=0]"
		#pragma warning disable 0169
		static Delegate GetNAME_GROUPLIST_ALLGROUPSHandler ()
		{
			// The delegate is built once and kept in the static cb_ field. Every call then returns
			// the same instance, and that field keeps it referenced for as long as native code may
			// invoke it.
			if (cb_NAME_GROUPLIST_ALLGROUPS == null)
				cb_NAME_GROUPLIST_ALLGROUPS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_GROUPLIST_ALLGROUPS);
			return cb_NAME_GROUPLIST_ALLGROUPS;
		}

		/// <summary>
		/// Entry point for Java calling a managed ISymevoMapAPI. It matches Func&lt;IntPtr, IntPtr,
		/// IntPtr&gt;: the JNI environment pointer, the Java receiver, and the returned object
		/// handle.
		/// </summary>
		static IntPtr n_NAME_GROUPLIST_ALLGROUPS (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling Java frame. The
			// managed peer is looked up but does not take over or release that reference.
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives a new local reference to the result's Java object. The Java
			// caller receives it, and the JVM frees it when the native frame returns.
			return JNIEnv.ToLocalJniHandle (__this.NAME_GROUPLIST_ALLGROUPS ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java direction for the same method. A managed caller holding this invoker
		/// reaches the Java object's NAME_GROUPLIST_ALLGROUPS through Handle.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor NAME_GROUPLIST_ALLGROUPS ()
		{
			if (id_NAME_GROUPLIST_ALLGROUPS == IntPtr.Zero)
				id_NAME_GROUPLIST_ALLGROUPS = JNIEnv.GetMethodID (class_ref, "NAME_GROUPLIST_ALLGROUPS", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_GROUPLIST_ALLGROUPS), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='NAME_GROUP_ALLDESTINATIONS' and count(parameter)=0]"
		#pragma warning disable 0169
		static Delegate GetNAME_GROUP_ALLDESTINATIONSHandler ()
		{
			// Same once-only delegate caching as the handler above, for
			// NAME_GROUP_ALLDESTINATIONS.
			if (cb_NAME_GROUP_ALLDESTINATIONS == null)
				cb_NAME_GROUP_ALLDESTINATIONS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_GROUP_ALLDESTINATIONS);
			return cb_NAME_GROUP_ALLDESTINATIONS;
		}

		static IntPtr n_NAME_GROUP_ALLDESTINATIONS (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NAME_GROUP_ALLDESTINATIONS ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Same lazy lookup, call and ownership transfer as NAME_CATLIST_CATEGORYSEARCH; only the
		/// Java method name differs.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor NAME_GROUP_ALLDESTINATIONS ()
		{
			if (id_NAME_GROUP_ALLDESTINATIONS == IntPtr.Zero)
				id_NAME_GROUP_ALLDESTINATIONS = JNIEnv.GetMethodID (class_ref, "NAME_GROUP_ALLDESTINATIONS", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_GROUP_ALLDESTINATIONS), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='calculateDestClassForDestLocation' and count(parameter)=1 and parameter[1][@type='symevo.mapp.api.interfaces.IDestinationLocation']]"
		#pragma warning disable 0169
		static Delegate GetCalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Handler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, IntPtr> reads as environment, receiver, one object
			// argument, and the object handle returned.
			if (cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ == null)
				cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_);
			return cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		}

		static IntPtr n_CalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle also belongs to the Java caller's frame, so it is wrapped with
			// DoNotTransfer, the same as the receiver.
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDestClassForDestLocation (p0));
			return __ret;
		}
		#pragma warning restore 0169

		/// <summary>
		/// Runs calculateDestClassForDestLocation on the wrapped Java object. The signature takes
		/// one IDestinationLocation and returns an IDestinationClass.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestinationClass CalculateDestClassForDestLocation (global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0)
		{
			if (id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ == IntPtr.Zero)
				id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ = JNIEnv.GetMethodID (class_ref, "calculateDestClassForDestLocation", "(Labuzz/mapp/api/interfaces/IDestinationLocation;)Labuzz/mapp/api/interfaces/IDestinationClass;");
			// new JValue(p0) passes the existing Java handle of the managed argument. No local
			// reference is created, so nothing is deleted afterwards, unlike the string and list
			// parameters further down.
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationClass> (JNIEnv.CallObjectMethod (Handle, id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='filterDestinationList' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;symevo.mapp.api.interfaces.IDestination&gt;'] and parameter[2][@type='symevo.common.id.IdFor']]"
		#pragma warning disable 0169
		static Delegate GetFilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_Handler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>: environment, receiver, list handle,
			// IdFor handle, and the returned list handle.
			if (cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ == null)
				cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_);
			return cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_FilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming java.util.List is read through JavaList<IDestination>, so the managed
			// implementation receives an IList. DoNotTransfer leaves the caller's reference
			// untouched.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed IList result goes back to Java as a local handle to a java.util.List, as
			// the Java signature requires.
			IntPtr __ret = JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.FilterDestinationList (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> FilterDestinationList (global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> p0, global::Symevo.Common.ID.IIdFor p1)
		{
			// The signature '(Ljava/util/List;Labuzz/common/id/IdFor;)Ljava/util/List;' takes a
			// list and an IdFor and returns a list. Element types are not part of JNI signatures,
			// so the IDestination typing exists only on the managed side.
			if (id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "filterDestinationList", "(Ljava/util/List;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// A managed IList cannot go into a JValue directly, so it is first converted to a
			// local reference to a java.util.List. This method created that reference and must
			// free it.
			IntPtr native_p0 = JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			// The Java method has returned and its result is wrapped before native_p0 is deleted,
			// so the argument reference is no longer needed by then.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Without this delete, every call would leave one local reference behind. Repeated
			// calls within a single native frame could then fill the JVM's local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getAllKeywordsForLanguage' and count(parameter)=1 and parameter[1][@type='symevo.common.id.IdFor']]"
		#pragma warning disable 0169
		static Delegate GetGetAllKeywordsForLanguage_Labuzz_common_id_IdFor_Handler ()
		{
			// Delegate for the Java-to-managed keyword lookup, created once and reused.
			if (cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ == null)
				cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllKeywordsForLanguage_Labuzz_common_id_IdFor_);
			return cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetAllKeywordsForLanguage_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the FilterDestinationList callback, with IKeyword items: the
			// managed list becomes a java.util.List local handle.
			IntPtr __ret = JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.ToLocalJniHandle (__this.GetAllKeywordsForLanguage (p0));
			return __ret;
		}
		#pragma warning restore 0169

		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> GetAllKeywordsForLanguage (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getAllKeywordsForLanguage", "(Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The returned java.util.List is exposed as IList<IKeyword>, and that wrapper owns the
			// local reference. p0 needs no cleanup because JValue uses its existing handle.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getCategoriesForDestination' and count(parameter)=1 and parameter[1][@type='symevo.mapp.api.interfaces.IDestination']]"
		#pragma warning disable 0169
		static Delegate GetGetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			// Delegate caching as above, for the per-destination category lookup.
			if (cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_);
			return cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		}

		static IntPtr n_GetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			// getCategoriesForDestination returns IGroup items, so the result is converted through
			// JavaList<IGroup>.
			IntPtr __ret = JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetCategoriesForDestination (p0));
			return __ret;
		}
		#pragma warning restore 0169

		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoriesForDestination (global::Symevo.Mapp.Api.Interfaces.IDestination p0)
		{
			if (id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getCategoriesForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;");
			// Same pattern as GetAllKeywordsForLanguage: the object argument is passed by handle
			// and the list result is wrapped with TransferLocalRef.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getCategoryByExtID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		#pragma warning disable 0169
		static Delegate GetGetCategoryByExtID_Ljava_lang_String_Handler ()
		{
			// Delegate caching as above, for the string-keyed category lookup.
			if (cb_getCategoryByExtID_Ljava_lang_String_ == null)
				cb_getCategoryByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryByExtID_Ljava_lang_String_);
			return cb_getCategoryByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetCategoryByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The java.lang.String argument is copied into a managed string. DoNotTransfer leaves
			// the caller's reference alone.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Unlike GetCategoryByObjectID, which returns one IGroup, this lookup returns
			// IList<IGroup>. That is why the result goes through JavaList rather than
			// JNIEnv.ToLocalJniHandle.
			IntPtr __ret = JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetCategoryByExtID (p0));
			return __ret;
		}
		#pragma warning restore 0169

		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoryByExtID (string p0)
		{
			if (id_getCategoryByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getCategoryByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCategoryByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// A managed string cannot be passed through JValue as is, so a new Java string is
			// created as a local reference for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCategoryByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Freed only after the result has been wrapped, following the same order as
			// FilterDestinationList.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getCategoryByObjectID' and count(parameter)=1 and parameter[1][@type='symevo.common.id.IdFor']]"
		#pragma warning disable 0169
		static Delegate GetGetCategoryByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getCategoryByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getCategoryByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryByObjectID_Labuzz_common_id_IdFor_);
			return cb_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetCategoryByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single IGroup comes back here, so JNIEnv.ToLocalJniHandle is used instead of a
			// JavaList conversion.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCategoryByObjectID (p0));
			return __ret;
		}
		#pragma warning restore 0169

		public global::Symevo.Mapp.Api.Interfaces.IGroup GetCategoryByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getCategoryByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getCategoryByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getCategoryByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;");
			// Returns one IGroup, as the signature's IGroup return type shows. The result
			// reference is owned by the wrapper through TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (JNIEnv.CallObjectMethod (Handle, id_getCategoryByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getCategoryListByExtID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		#pragma warning disable 0169
		static Delegate GetGetCategoryListByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getCategoryListByExtID_Ljava_lang_String_ == null)
				cb_getCategoryListByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryListByExtID_Ljava_lang_String_);
			return cb_getCategoryListByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetCategoryListByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Here the list items are IGroupList, so each element of the returned list is itself a
			// group list.
			IntPtr __ret = JavaList<global::Symevo.Mapp.Api.Interfaces.IGroupList>.ToLocalJniHandle (__this.GetCategoryListByExtID (p0));
			return __ret;
		}
		#pragma warning restore 0169

		public global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> GetCategoryListByExtID (string p0)
		{
			if (id_getCategoryListByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getCategoryListByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCategoryListByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Same create-call-delete order as GetCategoryByExtID: the Java string is created here
			// and deleted once the result list is wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroupList>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getCategoryListByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getCategoryListByObjectID' and count(parameter)=1 and parameter[1][@type='symevo.common.id.IdFor']]"
		#pragma warning disable 0169
		static Delegate GetGetCategoryListByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryListByObjectID_Labuzz_common_id_IdFor_);
			return cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetCategoryListByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The object-ID variant returns a single IGroupList rather than a list of them, so a
			// plain object handle is returned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCategoryListByObjectID (p0));
			return __ret;
		}
		#pragma warning restore 0169

		public global::Symevo.Mapp.Api.Interfaces.IGroupList GetCategoryListByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getCategoryListByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getCategoryListByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getCategoryListByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroupList;");
			// Counterpart of GetCategoryListByExtID: an IdFor key yields one IGroupList, while a
			// string key yields an IList of them.
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (JNIEnv.CallObjectMethod (Handle, id_getCategoryListByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getDestinationByDisplayName' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='symevo.common.id.IdFor'] and parameter[3][@type='boolean']]"
		#pragma warning disable 0169
		static Delegate GetGetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler ()
		{
			// Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>: environment, receiver, string
			// handle, IdFor handle, the boolean p2 by value, and the returned Set handle.
			if (cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == null)
				cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z);
			return cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		}

		/// <summary>
		/// p2 arrives as a plain bool because a JNI boolean is a primitive, not an object
		/// reference. It needs no conversion and no ownership handling.
		/// </summary>
		static IntPtr n_GetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Of the three arguments, only the two reference types are converted here; the boolean
			// is used as received.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The result is an ICollection and is converted with JavaSet, so Java receives a
			// java.util.Set as the signature declares.
			IntPtr __ret = JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationByDisplayName (p0, p1, p2));
			return __ret;
		}
		#pragma warning restore 0169

		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByDisplayName (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2)
		{
			// In '(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;', Z is the boolean
			// third parameter, and the return type is a Set, not a List.
			if (id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == IntPtr.Zero)
				id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNIEnv.GetMethodID (class_ref, "getDestinationByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// new JValue(p2) carries the bool as a primitive. Of the three arguments, only the
			// string needed a local reference created, and only it is deleted below.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Deleted after JavaSet has taken ownership of the result, matching the other
			// string-keyed lookups.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getDestinationByExtID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		#pragma warning disable 0169
		static Delegate GetGetDestinationByExtID_Ljava_lang_String_Handler ()
		{
			// Delegate caching as above, for the string-keyed destination lookup.
			if (cb_getDestinationByExtID_Ljava_lang_String_ == null)
				cb_getDestinationByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationByExtID_Ljava_lang_String_);
			return cb_getDestinationByExtID_Ljava_lang_String_;
		}

		/// <summary>
		/// Same shape as the string-keyed category callbacks. The Java string is read without
		/// taking ownership, and the IDestination list the managed implementation returns goes back
		/// to Java as a java.util.List local handle.
		/// </summary>
		static IntPtr n_GetDestinationByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationByExtID (p0));
			return __ret;
		}
		#pragma warning restore 0169
	}
}
