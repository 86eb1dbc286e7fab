/*
 * Lets managed code call a Java object that implements symevo/mapp/api/ISymevoDataAPI as if it
 * were ISymevoDataAPI, and supplies static callbacks for calls in the other direction. For an
 * outgoing call, a JNI method ID is looked up on first use against the object's runtime class,
 * stored in a per-instance field, and used with JNIEnv.CallObjectMethod. The returned local
 * reference is then wrapped as a managed object or collection. Each incoming callback resolves the
 * Java receiver and its arguments to managed objects without taking ownership, calls the managed
 * member, and returns a new local reference. The constructor must finish first, because it
 * validates the handle and creates the global class reference that every lookup uses; Dispose
 * releases that reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Symevo.Mapp.Api {
	/// <summary>
	/// Maps the class to the same Java interface name that java_class_ref and Validate use. With
	/// DoNotGenerateAcw set, no Java-side wrapper class is produced for this type, so instances
	/// only ever exist around handles passed to the constructor.
	/// </summary>
	[global::Android.Runtime.Register ("symevo/mapp/api/ISymevoDataAPI", DoNotGenerateAcw = true)]
	internal class ISymevoDataAPIInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.ISymevoDataAPI {

		/// <summary>
		/// Reference to the interface itself, resolved once when the type is initialised and shared
		/// by all instances. Only Validate uses it, for the instance-of check; method lookups use
		/// the per-instance class_ref, which is the object's concrete class.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/ISymevoDataAPI");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance. The
		/// constructor creates it, ThresholdClass returns it, every GetMethodID call uses it, and
		/// Dispose deletes it and sets it to zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as the base constructor's argument, so a handle whose object does not
		/// implement the interface throws InvalidCastException before the base class takes the
		/// handle. The transfer value decides whether the wrapper takes over the caller's reference
		/// or makes its own.
		/// </summary>
		public ISymevoDataAPIInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete class, not the interface, so later GetMethodID
			// calls resolve against the class that actually implements the methods. The result is
			// a local reference, valid only until the current native frame returns.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because class_ref is read on later calls, after this
			// frame's local references are gone. A local reference kept here would be stale by the
			// time a getter used it for GetMethodID.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is freed as soon as the global one exists. JNI local reference slots
			// per frame are limited, and leaving this one would hold a slot until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper stands for. It is the same concrete
		/// class used for method lookups, and it reads as zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed half of the same pairing: the invoker type itself rather than the interface, to
		/// match ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ISymevoDataAPIInvoker); }
		}

		/// <summary>
		/// Cached JNI method ID for getAllCategoryListIDs; zero means it has not been looked up
		/// yet. It is an instance field, so each new invoker does the lookup once, against its own
		/// class_ref, and nothing resets it afterwards, Dispose included.
		/// </summary>
		IntPtr id_getAllCategoryListIDs;
		public IList<global::Symevo.Common.ID.IIdFor> AllCategoryListIDs {
			get {
				// The first read calls GetMethodID with the descriptor ()Ljava/util/List;, meaning
				// no parameters and a java.util.List result; later reads go straight to the call.
				// If the class has no method with that name and descriptor, the lookup fails on
				// that first read.
				if (id_getAllCategoryListIDs == IntPtr.Zero)
					id_getAllCategoryListIDs = JNIEnv.GetMethodID (class_ref, "getAllCategoryListIDs", "()Ljava/util/List;");
				// CallObjectMethod returns a new local reference, and TransferLocalRef gives
				// ownership of it to the JavaList wrapper, so nothing here deletes it. The
				// descriptor carries no element type, so IIdFor is only the managed view of the
				// elements and this call does not check it.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllCategoryListIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy cache, for getAllDestinationIDs. Every member keeps its own ID field, because
		/// an ID belongs to one method name and descriptor and cannot be shared.
		/// </summary>
		IntPtr id_getAllDestinationIDs;
		public IList<global::Symevo.Common.ID.IIdFor> AllDestinationIDs {
			get {
				if (id_getAllDestinationIDs == IntPtr.Zero)
					id_getAllDestinationIDs = JNIEnv.GetMethodID (class_ref, "getAllDestinationIDs", "()Ljava/util/List;");
				// Wrapped as a list of IIdFor, the same element type as AllCategoryListIDs. Only
				// the method ID is cached, so two reads make two Java calls and can see different
				// contents if the Java side changed in between.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllDestinationIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getAllDestinations, found on first use like the others.
		/// </summary>
		IntPtr id_getAllDestinations;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> AllDestinations {
			get {
				if (id_getAllDestinations == IntPtr.Zero)
					id_getAllDestinations = JNIEnv.GetMethodID (class_ref, "getAllDestinations", "()Ljava/util/List;");
				// Here the elements are viewed as IDestination. Ownership of the returned local
				// reference again passes to the wrapper through TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllDestinations), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for getAllKeywords; the descriptor has the same no-argument, List-returning shape
		/// as the getters above.
		/// </summary>
		IntPtr id_getAllKeywords;
		public IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> AllKeywords {
			get {
				if (id_getAllKeywords == IntPtr.Zero)
					id_getAllKeywords = JNIEnv.GetMethodID (class_ref, "getAllKeywords", "()Ljava/util/List;");
				// Keyword list wrapped with element type IKeyword. For the keywords of one
				// language, use GetAllKeywordsForLanguage, which passes an IIdFor argument.
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getAllOccasions.
		/// </summary>
		IntPtr id_getAllOccasions;
		public IList<global::Symevo.Mapp.Api.Interfaces.IOccasion> AllOccasions {
			get {
				if (id_getAllOccasions == IntPtr.Zero)
					id_getAllOccasions = JNIEnv.GetMethodID (class_ref, "getAllOccasions", "()Ljava/util/List;");
				// Occasion list as IOccasion. UpcomingOccasions, by contrast, returns a SortedSet
				// and is not turned into a generic list.
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IOccasion>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllOccasions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for getAllTenantIDs. Like the other list getters it takes no arguments, so
		/// CallObjectMethod gets only the handle and the ID.
		/// </summary>
		IntPtr id_getAllTenantIDs;
		public IList<global::Symevo.Common.ID.IIdFor> AllTenantIDs {
			get {
				if (id_getAllTenantIDs == IntPtr.Zero)
					id_getAllTenantIDs = JNIEnv.GetMethodID (class_ref, "getAllTenantIDs", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllTenantIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllTenants;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> AllTenants {
			get {
				if (id_getAllTenants == IntPtr.Zero)
					id_getAllTenants = JNIEnv.GetMethodID (class_ref, "getAllTenants", "()Ljava/util/List;");
				// getAllTenants results use IDestination as their element type, the same type
				// AllDestinations uses. Tenant-related methods further down also take and return
				// IDestination.
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllTenants), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getDefaultLanguageID, whose descriptor returns a single class-typed object
		/// rather than java.util.List.
		/// </summary>
		IntPtr id_getDefaultLanguageID;
		public global::Symevo.Common.ID.IIdFor DefaultLanguageID {
			get {
				if (id_getDefaultLanguageID == IntPtr.Zero)
					id_getDefaultLanguageID = JNIEnv.GetMethodID (class_ref, "getDefaultLanguageID", "()Labuzz/common/id/IdFor;");
				// Because the result is a single object, it goes through
				// Java.Lang.Object.GetObject instead of a collection wrapper. That call wraps the
				// returned reference as IIdFor and takes ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultLanguageID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getLanguages.
		/// </summary>
		IntPtr id_getLanguages;
		public IList<global::Symevo.Mapp.Api.Base.ILanguage> Languages {
			get {
				if (id_getLanguages == IntPtr.Zero)
					id_getLanguages = JNIEnv.GetMethodID (class_ref, "getLanguages", "()Ljava/util/List;");
				// The elements are ILanguage, from the Base namespace, while the other element
				// types in this class come from Interfaces or Common.ID.
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Base.ILanguage>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getLevels; its descriptor returns java.util.SortedSet, not List.
		/// </summary>
		IntPtr id_getLevels;
		public global::Java.Util.ISortedSet Levels {
			get {
				if (id_getLevels == IntPtr.Zero)
					id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()Ljava/util/SortedSet;");
				// The sorted set stays a Java interface wrapper, ISortedSet, with no managed
				// element type. Callers walk it through that interface and get the order the Java
				// set defines.
				return global::Java.Lang.Object.GetObject<global::Java.Util.ISortedSet> (JNIEnv.CallObjectMethod  (Handle, id_getLevels), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Method ID for getUpcomingOccasions, also returning java.util.SortedSet.
		/// </summary>
		IntPtr id_getUpcomingOccasions;
		public global::Java.Util.ISortedSet UpcomingOccasions {
			get {
				if (id_getUpcomingOccasions == IntPtr.Zero)
					id_getUpcomingOccasions = JNIEnv.GetMethodID (class_ref, "getUpcomingOccasions", "()Ljava/util/SortedSet;");
				// Same shape as Levels: a single ISortedSet wrapper that takes over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.ISortedSet> (JNIEnv.CallObjectMethod  (Handle, id_getUpcomingOccasions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static factory; `new` hides the inherited GetObject. It wraps a raw handle as
		/// ISymevoDataAPI, and transfer decides whether the caller's reference is kept or taken
		/// over.
		/// </summary>
		public static new global::Symevo.Mapp.Api.ISymevoDataAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (handle, transfer);
		}

		/// <summary>
		/// Static because it runs before the instance exists, as the argument to the base
		/// constructor. Example message: Unable to convert instance of type 'java.lang.String' to
		/// type 'symevo.mapp.api.ISymevoDataAPI'.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// JNI counts a null reference as an instance of every class, so IntPtr.Zero passes
			// this check and reaches the base constructor. Any non-null object whose class does
			// not implement the interface fails it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.ISymevoDataAPI"));
			// Returned unchanged so the call can sit directly in the base constructor's argument
			// list.
			return handle;
		}

		/// <summary>
		/// Releases the class reference this instance owns before the base class releases the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check here and the reset below mean a second Dispose does not delete the
			// same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			// Base disposal still runs on every call, whatever class_ref held.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Delegate for the Java-to-managed direction of getAllCategoryListIDs. It is static and
		/// shared by all instances, because the callback gets its receiver from native__this, not
		/// from an instance.
		/// </summary>
		static Delegate cb_getAllCategoryListIDs;
		static Delegate GetGetAllCategoryListIDsHandler ()
		{
			// Created on the first request and kept in the static field, so the delegate handed to
			// native code stays reachable and is not collected. The Func shape (IntPtr, IntPtr) to
			// IntPtr stands for the JNI environment and the receiver, returning a reference.
			if (cb_getAllCategoryListIDs == null)
				cb_getAllCategoryListIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllCategoryListIDs);
			return cb_getAllCategoryListIDs;
		}

		/// <summary>
		/// Entry point when Java calls getAllCategoryListIDs on an object implemented in managed
		/// code. The receiver is looked up with DoNotTransfer because the reference belongs to the
		/// calling Java frame and must not be deleted here.
		/// </summary>
		static IntPtr n_GetAllCategoryListIDs (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property and turns the list into a local reference, which becomes
			// the Java method's return value.
			return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.AllCategoryListIDs);
		}

		static Delegate cb_getAllDestinationIDs;
		/// <summary>
		/// Same once-only delegate creation as the other handlers, for getAllDestinationIDs.
		/// </summary>
		static Delegate GetGetAllDestinationIDsHandler ()
		{
			if (cb_getAllDestinationIDs == null)
				cb_getAllDestinationIDs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDestinationIDs);
			return cb_getAllDestinationIDs;
		}

		static IntPtr n_GetAllDestinationIDs (IntPtr jnienv, IntPtr native__this)
		{
			// As in every callback here, the receiver is resolved without taking ownership.
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted with JavaList<IIdFor>.ToLocalJniHandle, the reverse of the FromJniHandle
			// call in the AllDestinationIDs getter.
			return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.AllDestinationIDs);
		}

		static Delegate cb_getAllDestinations;
		static Delegate GetGetAllDestinationsHandler ()
		{
			// Lazy creation for getAllDestinations; until the first request, the field stays null.
			if (cb_getAllDestinations == null)
				cb_getAllDestinations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllDestinations);
			return cb_getAllDestinations;
		}

		static IntPtr n_GetAllDestinations (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IDestination list converted back into a Java list reference for the caller.
			return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.AllDestinations);
		}

		static Delegate cb_getAllKeywords;
		static Delegate GetGetAllKeywordsHandler ()
		{
			// Delegate for getAllKeywords, built on first request and reused afterwards.
			if (cb_getAllKeywords == null)
				cb_getAllKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllKeywords);
			return cb_getAllKeywords;
		}

		static IntPtr n_GetAllKeywords (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed AllKeywords list as a local Java list reference.
			return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.ToLocalJniHandle (__this.AllKeywords);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion for the occasion list, with element type IOccasion.
			return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IOccasion>.ToLocalJniHandle (__this.AllOccasions);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Tenant IDs go back to Java as a List of IIdFor.
			return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.AllTenantIDs);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// AllTenants is typed IDestination here too, matching the outgoing getter.
			return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.AllTenants);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DefaultLanguageID is a single IIdFor, not a list, so the general
			// JNIEnv.ToLocalJniHandle is used instead of a JavaList conversion.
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Languages go back as a Java list with ILanguage elements.
			return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Base.ILanguage>.ToLocalJniHandle (__this.Languages);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Levels is already an ISortedSet wrapper around a Java object. It only needs a new
			// local reference for the return, with no collection conversion.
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same direct handling as Levels: the ISortedSet wrapper's object is returned as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.UpcomingOccasions);
		}

		/// <summary>
		/// KEYWORDTYPE_ALL is a parameterless method, not a property, but its callback has the same
		/// two-argument shape as the getters.
		/// </summary>
		static Delegate cb_KEYWORDTYPE_ALL;
		static Delegate GetKEYWORDTYPE_ALLHandler ()
		{
			if (cb_KEYWORDTYPE_ALL == null)
				cb_KEYWORDTYPE_ALL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_ALL);
			return cb_KEYWORDTYPE_ALL;
		}

		static IntPtr n_KEYWORDTYPE_ALL (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed method with no arguments and returns the resulting IIdFor as a
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_ALL ());
		}

		/// <summary>
		/// Method ID for KEYWORDTYPE_ALL, filled on the first call like the property IDs.
		/// </summary>
		IntPtr id_KEYWORDTYPE_ALL;
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_ALL ()
		{
			if (id_KEYWORDTYPE_ALL == IntPtr.Zero)
				id_KEYWORDTYPE_ALL = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_ALL", "()Labuzz/common/id/IdFor;");
			// Result wrapped as IIdFor, and the wrapper owns the returned local reference. The
			// other KEYWORDTYPE_ and NAME_ methods below repeat this shape: no arguments, one
			// IIdFor result.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_ALL), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_KEYWORDTYPE_BRAND;
		static Delegate GetKEYWORDTYPE_BRANDHandler ()
		{
			// Delegate for KEYWORDTYPE_BRAND, created once and kept reachable in its static field.
			if (cb_KEYWORDTYPE_BRAND == null)
				cb_KEYWORDTYPE_BRAND = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_BRAND);
			return cb_KEYWORDTYPE_BRAND;
		}

		static IntPtr n_KEYWORDTYPE_BRAND (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Single IIdFor result, returned through JNIEnv.ToLocalJniHandle.
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_BRAND ());
		}

		IntPtr id_KEYWORDTYPE_BRAND;
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_BRAND ()
		{
			if (id_KEYWORDTYPE_BRAND == IntPtr.Zero)
				id_KEYWORDTYPE_BRAND = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_BRAND", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_BRAND), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed KEYWORDTYPE_PRODUCT value to Java as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_PRODUCT ());
		}

		IntPtr id_KEYWORDTYPE_PRODUCT;
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_PRODUCT ()
		{
			if (id_KEYWORDTYPE_PRODUCT == IntPtr.Zero)
				id_KEYWORDTYPE_PRODUCT = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_PRODUCT", "()Labuzz/common/id/IdFor;");
			// No arguments are passed; the call supplies only the handle and the cached ID.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_PRODUCT), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same pattern for KEYWORDTYPE_SERVICE: resolve the receiver, call the method, return
			// a local reference.
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_SERVICE ());
		}

		IntPtr id_KEYWORDTYPE_SERVICE;
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_SERVICE ()
		{
			if (id_KEYWORDTYPE_SERVICE == IntPtr.Zero)
				id_KEYWORDTYPE_SERVICE = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_SERVICE", "()Labuzz/common/id/IdFor;");
			// IIdFor result for KEYWORDTYPE_SERVICE, owned by the wrapper through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_SERVICE), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for NAME_CATEGORY_ALLTENANTS, returning the managed IIdFor to Java.
			return JNIEnv.ToLocalJniHandle (__this.NAME_CATEGORY_ALLTENANTS ());
		}

		IntPtr id_NAME_CATEGORY_ALLTENANTS;
		public global::Symevo.Common.ID.IIdFor NAME_CATEGORY_ALLTENANTS ()
		{
			if (id_NAME_CATEGORY_ALLTENANTS == IntPtr.Zero)
				id_NAME_CATEGORY_ALLTENANTS = JNIEnv.GetMethodID (class_ref, "NAME_CATEGORY_ALLTENANTS", "()Labuzz/common/id/IdFor;");
			// Outgoing call for NAME_CATEGORY_ALLTENANTS; its ID is looked up once per instance.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_CATEGORY_ALLTENANTS), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for NAME_CATLIST_CATEGORYSEARCH, the same two-argument shape as the other
			// NAME_ members.
			return JNIEnv.ToLocalJniHandle (__this.NAME_CATLIST_CATEGORYSEARCH ());
		}

		IntPtr id_NAME_CATLIST_CATEGORYSEARCH;
		public global::Symevo.Common.ID.IIdFor NAME_CATLIST_CATEGORYSEARCH ()
		{
			if (id_NAME_CATLIST_CATEGORYSEARCH == IntPtr.Zero)
				id_NAME_CATLIST_CATEGORYSEARCH = JNIEnv.GetMethodID (class_ref, "NAME_CATLIST_CATEGORYSEARCH", "()Labuzz/common/id/IdFor;");
			// IIdFor result for NAME_CATLIST_CATEGORYSEARCH.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_CATLIST_CATEGORYSEARCH), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for NAME_GROUPLIST_ALLGROUPS.
			return JNIEnv.ToLocalJniHandle (__this.NAME_GROUPLIST_ALLGROUPS ());
		}

		IntPtr id_NAME_GROUPLIST_ALLGROUPS;
		public global::Symevo.Common.ID.IIdFor NAME_GROUPLIST_ALLGROUPS ()
		{
			if (id_NAME_GROUPLIST_ALLGROUPS == IntPtr.Zero)
				id_NAME_GROUPLIST_ALLGROUPS = JNIEnv.GetMethodID (class_ref, "NAME_GROUPLIST_ALLGROUPS", "()Labuzz/common/id/IdFor;");
			// IIdFor result for NAME_GROUPLIST_ALLGROUPS.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_GROUPLIST_ALLGROUPS), JniHandleOwnership.TransferLocalRef);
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
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Callback for NAME_GROUP_ALLDESTINATIONS, the last of the parameterless IIdFor
			// members.
			return JNIEnv.ToLocalJniHandle (__this.NAME_GROUP_ALLDESTINATIONS ());
		}

		IntPtr id_NAME_GROUP_ALLDESTINATIONS;
		public global::Symevo.Common.ID.IIdFor NAME_GROUP_ALLDESTINATIONS ()
		{
			if (id_NAME_GROUP_ALLDESTINATIONS == IntPtr.Zero)
				id_NAME_GROUP_ALLDESTINATIONS = JNIEnv.GetMethodID (class_ref, "NAME_GROUP_ALLDESTINATIONS", "()Labuzz/common/id/IdFor;");
			// Outgoing call for NAME_GROUP_ALLDESTINATIONS; the result is wrapped as IIdFor.
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_GROUP_ALLDESTINATIONS), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// First member with an argument. Field names from here on add the JNI parameter types, so
		/// each overload or signature gets its own delegate and ID field.
		/// </summary>
		static Delegate cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		static Delegate GetCalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Handler ()
		{
			if (cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ == null)
				cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_);
			return cb_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		}

		static IntPtr n_CalculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument, like the receiver, is borrowed from the Java caller. It is wrapped
			// with DoNotTransfer and left for Java to free.
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The IDestinationClass returned by the managed implementation becomes a local
			// reference for Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateDestClassForDestLocation(p0));
			return __ret;
		}

		IntPtr id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_;
		public global::Symevo.Mapp.Api.Interfaces.IDestinationClass CalculateDestClassForDestLocation (global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0)
		{
			// The descriptor takes one IDestinationLocation and returns IDestinationClass.
			// GetMethodID needs both parts to match exactly.
			if (id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ == IntPtr.Zero)
				id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_ = JNIEnv.GetMethodID (class_ref, "calculateDestClassForDestLocation", "(Labuzz/mapp/api/interfaces/IDestinationLocation;)Labuzz/mapp/api/interfaces/IDestinationClass;");
			// new JValue (p0) passes the wrapped object's existing handle. No local reference is
			// created for the argument, so unlike the string-taking methods, nothing is deleted
			// after the call.
			global::Symevo.Mapp.Api.Interfaces.IDestinationClass __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationClass> (JNIEnv.CallObjectMethod  (Handle, id_calculateDestClassForDestLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for filterDestinationList: environment, receiver, a list and an
		/// IIdFor, returning a list reference.
		/// </summary>
		static Delegate cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		static Delegate GetFilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ == null)
				cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_);
			return cb_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_FilterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped, not owned: DoNotTransfer leaves the caller's
			// reference intact.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second argument is resolved as IIdFor with the same borrowed ownership.
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The filtered managed list goes back to Java as a new local list reference.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.FilterDestinationList(p0, p1));
			return __ret;
		}

		IntPtr id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> FilterDestinationList (IList<global::Symevo.Mapp.Api.Interfaces.IDestination> p0, global::Symevo.Common.ID.IIdFor p1)
		{
			// The descriptor takes (List, IdFor) and returns List.
			if (id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "filterDestinationList", "(Ljava/util/List;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The managed list is converted into a local Java list reference so it can be passed
			// as a JNI argument; the IIdFor needs no such step.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			// Calls with both arguments; the returned wrapper owns the result's local reference.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_filterDestinationList_Ljava_util_List_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			// Deleted only after the call and the result conversion, because the Java method must
			// be able to use the argument during the call. If the Java side keeps the list, it
			// holds its own Java reference; this local one is just the native handle.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for getAllKeywordsForLanguage, with one IIdFor parameter.
		/// </summary>
		static Delegate cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		static Delegate GetGetAllKeywordsForLanguage_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ == null)
				cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAllKeywordsForLanguage_Labuzz_common_id_IdFor_);
			return cb_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetAllKeywordsForLanguage_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The language ID arrives as a borrowed reference and is wrapped as IIdFor without
			// taking ownership.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Keywords returned as a local Java list with IKeyword elements.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.ToLocalJniHandle (__this.GetAllKeywordsForLanguage(p0));
			return __ret;
		}

		IntPtr id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> GetAllKeywordsForLanguage (global::Symevo.Common.ID.IIdFor p0)
		{
			// The descriptor takes IdFor and returns List, unlike the parameterless
			// getAllKeywords.
			if (id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getAllKeywordsForLanguage", "(Labuzz/common/id/IdFor;)Ljava/util/List;");
			// p0 goes straight into a JValue, so there is no argument reference to clean up
			// afterwards.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllKeywordsForLanguage_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		static Delegate GetGetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			// Delegate for getCategoriesForDestination, created on first request.
			if (cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_);
			return cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		}

		static IntPtr n_GetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The destination argument is wrapped as IDestination, borrowed from the caller.
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Elements go back as IGroup, the same element type GetGroupByExtID uses.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetCategoriesForDestination(p0));
			return __ret;
		}

		IntPtr id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoriesForDestination (global::Symevo.Mapp.Api.Interfaces.IDestination p0)
		{
			if (id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getCategoriesForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;");
			// Result list typed IGroup; the wrapper takes over the returned reference.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getCategoryByExtID_Ljava_lang_String_;
		static Delegate GetGetCategoryByExtID_Ljava_lang_String_Handler ()
		{
			// Delegate for getCategoryByExtID, with a single string parameter.
			if (cb_getCategoryByExtID_Ljava_lang_String_ == null)
				cb_getCategoryByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryByExtID_Ljava_lang_String_);
			return cb_getCategoryByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetCategoryByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString reads the Java string into a managed string; DoNotTransfer leaves
			// the jstring reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Despite the singular name, the managed method returns a list of IGroup, which
			// becomes a Java list reference.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetCategoryByExtID(p0));
			return __ret;
		}

		IntPtr id_getCategoryByExtID_Ljava_lang_String_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoryByExtID (string p0)
		{
			// The descriptor takes java.lang.String and returns List.
			if (id_getCategoryByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getCategoryByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCategoryByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// A managed string has no Java handle, so NewString creates a Java string and a local
			// reference to it for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCategoryByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Freed right after the call, so repeated lookups do not pile up local references in
			// the current frame. The returned list holds its own reference and is unaffected.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		static Delegate GetGetCategoryByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getCategoryByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getCategoryByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryByObjectID_Labuzz_common_id_IdFor_);
			return cb_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetCategoryByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The object ID arrives borrowed and is wrapped as IIdFor.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single IGroup result, returned through the general local-handle conversion.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCategoryByObjectID(p0));
			return __ret;
		}

		IntPtr id_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Interfaces.IGroup GetCategoryByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			// The descriptor takes IdFor and returns IGroup, so the result is one object, not a
			// list.
			if (id_getCategoryByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getCategoryByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getCategoryByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;");
			// Wraps the returned reference as IGroup and takes ownership of it.
			global::Symevo.Mapp.Api.Interfaces.IGroup __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (JNIEnv.CallObjectMethod  (Handle, id_getCategoryByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getCategoryListByExtID_Ljava_lang_String_;
		static Delegate GetGetCategoryListByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getCategoryListByExtID_Ljava_lang_String_ == null)
				cb_getCategoryListByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryListByExtID_Ljava_lang_String_);
			return cb_getCategoryListByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetCategoryListByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String argument read into a managed string; Java keeps ownership of the jstring.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a list of IGroupList for the given external ID.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroupList>.ToLocalJniHandle (__this.GetCategoryListByExtID(p0));
			return __ret;
		}

		IntPtr id_getCategoryListByExtID_Ljava_lang_String_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> GetCategoryListByExtID (string p0)
		{
			if (id_getCategoryListByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getCategoryListByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCategoryListByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Java string created for the argument, the same as in GetCategoryByExtID.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroupList>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCategoryListByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument's local reference is released after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		static Delegate GetGetCategoryListByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryListByObjectID_Labuzz_common_id_IdFor_);
			return cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetCategoryListByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed IIdFor argument for getCategoryListByObjectID.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single IGroupList goes back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCategoryListByObjectID(p0));
			return __ret;
		}

		IntPtr id_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Interfaces.IGroupList GetCategoryListByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getCategoryListByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getCategoryListByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getCategoryListByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroupList;");
			// The result is a single IGroupList, not a list of them.
			global::Symevo.Mapp.Api.Interfaces.IGroupList __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroupList> (JNIEnv.CallObjectMethod  (Handle, id_getCategoryListByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		static Delegate GetGetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler ()
		{
			if (cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == null)
				cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z);
			return cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		}

		static IntPtr n_GetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The display name is read into a managed string without taking the jstring.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The IIdFor argument is borrowed.
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// p2 arrives as a bool and is passed to the managed call as it is. The returned
			// collection is converted with JavaSet, so Java receives a Set.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationByDisplayName(p0, p1, p2));
			return __ret;
		}

		IntPtr id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByDisplayName (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2)
		{
			if (id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == IntPtr.Zero)
				id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNIEnv.GetMethodID (class_ref, "getDestinationByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;");
			// Only the string argument needs a new local reference; p1 uses its own handle and p2
			// goes by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The returned java.util.Set is wrapped as JavaSet<IDestination> and exposed as
			// ICollection, not as a list.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The string reference is released once the call has returned and its result is
			// wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getDestinationByExtID_Ljava_lang_String_;
		static Delegate GetGetDestinationByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getDestinationByExtID_Ljava_lang_String_ == null)
				cb_getDestinationByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationByExtID_Ljava_lang_String_);
			return cb_getDestinationByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetDestinationByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String argument for getDestinationByExtID, read without taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A list of IDestination goes back to Java.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationByExtID(p0));
			return __ret;
		}

		IntPtr id_getDestinationByExtID_Ljava_lang_String_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByExtID (string p0)
		{
			if (id_getDestinationByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getDestinationByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDestinationByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Java string created for the external ID argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDestinationByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument reference is freed after the call, as in the other string-taking
			// methods.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getDestinationByID_Labuzz_common_id_IdFor_;
		static Delegate GetGetDestinationByID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getDestinationByID_Labuzz_common_id_IdFor_ == null)
				cb_getDestinationByID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationByID_Labuzz_common_id_IdFor_);
			return cb_getDestinationByID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetDestinationByID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed IIdFor argument for getDestinationByID.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single IDestination goes back as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDestinationByID(p0));
			return __ret;
		}

		IntPtr id_getDestinationByID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Interfaces.IDestination GetDestinationByID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getDestinationByID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDestinationByID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDestinationByID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;");
			// One IDestination is wrapped and owns the returned reference.
			global::Symevo.Mapp.Api.Interfaces.IDestination __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (JNIEnv.CallObjectMethod  (Handle, id_getDestinationByID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		static Delegate GetGetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_);
			return cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		}

		static IntPtr n_GetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location argument is wrapped as ILocation with DoNotTransfer.
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Destinations found for that location go back as a Java list.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationsWithLocationAt(p0));
			return __ret;
		}

		IntPtr id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationsWithLocationAt (global::Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "getDestinationsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;");
			// ILocation is passed through its own handle, so no cleanup follows the call.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getGroupByExtID_Ljava_lang_String_;
		static Delegate GetGetGroupByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getGroupByExtID_Ljava_lang_String_ == null)
				cb_getGroupByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupByExtID_Ljava_lang_String_);
			return cb_getGroupByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetGroupByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String argument for getGroupByExtID.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Returns a list of IGroup, like GetCategoryByExtID.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetGroupByExtID(p0));
			return __ret;
		}

		IntPtr id_getGroupByExtID_Ljava_lang_String_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetGroupByExtID (string p0)
		{
			if (id_getGroupByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getGroupByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGroupByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Java string for the external ID, released below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getGroupByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument's local reference once the list wrapper exists.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getGroupByObjectID_Labuzz_common_id_IdFor_;
		static Delegate GetGetGroupByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getGroupByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getGroupByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupByObjectID_Labuzz_common_id_IdFor_);
			return cb_getGroupByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetGroupByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed IIdFor argument for getGroupByObjectID.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGroupByObjectID(p0));
			return __ret;
		}

		IntPtr id_getGroupByObjectID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Interfaces.IGroup GetGroupByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getGroupByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getGroupByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getGroupByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;");
			// Single IGroup result, owned by its wrapper.
			global::Symevo.Mapp.Api.Interfaces.IGroup __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGroup> (JNIEnv.CallObjectMethod  (Handle, id_getGroupByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
		static Delegate GetGetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			if (cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_);
			return cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
		}

		static IntPtr n_GetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The tenant argument is typed IDestination, the same as the elements of AllTenants.
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Keywords go back as a Java list of IKeyword.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.ToLocalJniHandle (__this.GetKeywordsForTenant(p0));
			return __ret;
		}

		IntPtr id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> GetKeywordsForTenant (global::Symevo.Mapp.Api.Interfaces.IDestination p0)
		{
			if (id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getKeywordsForTenant", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;");
			// The IDestination argument passes by its handle; the keyword list wrapper owns the
			// result.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getLanguageByObjectID_Labuzz_common_id_IdFor_;
		static Delegate GetGetLanguageByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getLanguageByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getLanguageByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLanguageByObjectID_Labuzz_common_id_IdFor_);
			return cb_getLanguageByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetLanguageByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed IIdFor argument for getLanguageByObjectID.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single ILanguage goes back to Java.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLanguageByObjectID(p0));
			return __ret;
		}

		IntPtr id_getLanguageByObjectID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Base.ILanguage GetLanguageByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getLanguageByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getLanguageByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getLanguageByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/base/ILanguage;");
			// The descriptor returns an ILanguage from the base package; the result is wrapped as
			// ILanguage.
			global::Symevo.Mapp.Api.Base.ILanguage __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Base.ILanguage> (JNIEnv.CallObjectMethod  (Handle, id_getLanguageByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getLevelByExtID_Ljava_lang_String_;
		static Delegate GetGetLevelByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getLevelByExtID_Ljava_lang_String_ == null)
				cb_getLevelByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLevelByExtID_Ljava_lang_String_);
			return cb_getLevelByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetLevelByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String argument for getLevelByExtID.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A list of ILevel goes back, even though the name says one level.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.ILevel>.ToLocalJniHandle (__this.GetLevelByExtID(p0));
			return __ret;
		}

		IntPtr id_getLevelByExtID_Ljava_lang_String_;
		public IList<global::Symevo.Mapp.Api.Interfaces.ILevel> GetLevelByExtID (string p0)
		{
			if (id_getLevelByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getLevelByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLevelByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Java string created for the argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.ILevel> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.ILevel>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLevelByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Released after the ILevel list is wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getLevelByObjectID_Labuzz_common_id_IdFor_;
		static Delegate GetGetLevelByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getLevelByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getLevelByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLevelByObjectID_Labuzz_common_id_IdFor_);
			return cb_getLevelByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetLevelByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed IIdFor argument for getLevelByObjectID.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLevelByObjectID(p0));
			return __ret;
		}

		IntPtr id_getLevelByObjectID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Interfaces.ILevel GetLevelByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getLevelByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getLevelByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getLevelByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/ILevel;");
			// A single ILevel is wrapped and owns the returned reference.
			global::Symevo.Mapp.Api.Interfaces.ILevel __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (JNIEnv.CallObjectMethod  (Handle, id_getLevelByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		static Delegate GetGetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			if (cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_);
			return cb_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		}

		static IntPtr n_GetLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The destination argument is wrapped as IDestination without taking ownership.
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed method returns an ISortedSet wrapper, so a plain local reference is
			// enough, with no collection conversion.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLevelsForDestination(p0));
			return __ret;
		}

		IntPtr id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		public global::Java.Util.ISortedSet GetLevelsForDestination (global::Symevo.Mapp.Api.Interfaces.IDestination p0)
		{
			if (id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getLevelsForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/SortedSet;");
			// java.util.SortedSet result kept as ISortedSet, the same as the Levels property but
			// limited to one destination.
			global::Java.Util.ISortedSet __ret = global::Java.Lang.Object.GetObject<global::Java.Util.ISortedSet> (JNIEnv.CallObjectMethod  (Handle, id_getLevelsForDestination_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		static Delegate GetGetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler ()
		{
			// Same delegate shape as getDestinationByDisplayName: string, IIdFor, bool.
			if (cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == null)
				cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z);
			return cb_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		}

		static IntPtr n_GetTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Tenants matching the display name go back as a Java Set of IDestination.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantByDisplayName(p0, p1, p2));
			return __ret;
		}

		IntPtr id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantByDisplayName (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2)
		{
			if (id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == IntPtr.Zero)
				id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNIEnv.GetMethodID (class_ref, "getTenantByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The Set result is exposed as ICollection<IDestination>; the bool travels by value in
			// its JValue.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTenantByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The display-name string's local reference is released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getTenantByExtID_Ljava_lang_String_;
		static Delegate GetGetTenantByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getTenantByExtID_Ljava_lang_String_ == null)
				cb_getTenantByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTenantByExtID_Ljava_lang_String_);
			return cb_getTenantByExtID_Ljava_lang_String_;
		}

		static IntPtr n_GetTenantByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String argument for getTenantByExtID, read without taking ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Tenants go back as a list of IDestination.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantByExtID(p0));
			return __ret;
		}

		IntPtr id_getTenantByExtID_Ljava_lang_String_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantByExtID (string p0)
		{
			if (id_getTenantByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getTenantByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getTenantByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Java string created for the external ID argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTenantByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The argument reference is freed once the result is wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getTenantByObjectID_Labuzz_common_id_IdFor_;
		static Delegate GetGetTenantByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getTenantByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getTenantByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTenantByObjectID_Labuzz_common_id_IdFor_);
			return cb_getTenantByObjectID_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetTenantByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed IIdFor argument for getTenantByObjectID.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTenantByObjectID(p0));
			return __ret;
		}

		IntPtr id_getTenantByObjectID_Labuzz_common_id_IdFor_;
		public global::Symevo.Mapp.Api.Interfaces.IDestination GetTenantByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getTenantByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;");
			// A single tenant comes back, typed IDestination.
			global::Symevo.Mapp.Api.Interfaces.IDestination __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (JNIEnv.CallObjectMethod  (Handle, id_getTenantByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// First of two getTenantsForKeyword overloads. Both share the Java name, so their delegate
		/// and ID fields are kept apart by the descriptor text, and GetMethodID picks the overload
		/// by descriptor alone.
		/// </summary>
		static Delegate cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;
		static Delegate GetGetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_Handler ()
		{
			if (cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ == null)
				cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_GetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_);
			return cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;
		}

		static IntPtr n_GetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The second IIdFor argument, in fourth position, is borrowed like the first.
			global::Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the four-argument managed overload and returns a Java Set of IDestination.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantsForKeyword(p0, p1, p2, p3));
			return __ret;
		}

		IntPtr id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2, global::Symevo.Common.ID.IIdFor p3)
		{
			if (id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantsForKeyword", "(Ljava/lang/String;Labuzz/common/id/IdFor;ZLabuzz/common/id/IdFor;)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Four JValues in declaration order; only native_p0 is a reference created here.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// Frees the keyword string's local reference after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Second overload: (String, boolean, IdFor), with no leading IIdFor.
		/// </summary>
		static Delegate cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;
		static Delegate GetGetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_Handler ()
		{
			if (cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ == null)
				cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_GetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_);
			return cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;
		}

		static IntPtr n_GetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calls the three-argument managed overload, picked by the argument types.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantsForKeyword(p0, p1, p2));
			return __ret;
		}

		IntPtr id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string p0, bool p1, global::Symevo.Common.ID.IIdFor p2)
		{
			if (id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantsForKeyword", "(Ljava/lang/String;ZLabuzz/common/id/IdFor;)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Three JValues: the string reference, the bool by value and the IIdFor handle.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The string reference is released once the Set wrapper exists.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		static Delegate GetGetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_);
			return cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		}

		static IntPtr n_GetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location argument is wrapped as ILocation, borrowed from the caller.
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Tenants at that location go back as a Java list of IDestination.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetTenantsWithLocationAt(p0));
			return __ret;
		}

		IntPtr id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsWithLocationAt (global::Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "getTenantsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;");
			// Same shape as GetDestinationsWithLocationAt, with a different Java method name.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// orderByDisplayName takes a Java Collection and two IIdFor values and uses non-generic
		/// collections on the managed side.
		/// </summary>
		static Delegate cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate GetOrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_OrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming collection is wrapped as a non-generic ICollection without taking
			// ownership, so its elements have no declared managed type.
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ordered result goes back through the non-generic JavaList conversion.
			IntPtr __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.OrderByDisplayName(p0, p1, p2));
			return __ret;
		}

		IntPtr id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public global::System.Collections.IList OrderByDisplayName (global::System.Collections.ICollection p0, global::Symevo.Common.ID.IIdFor p1, global::Symevo.Common.ID.IIdFor p2)
		{
			if (id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "orderByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The managed collection is turned into a local Java collection reference for the
			// argument.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			// The result is wrapped as a non-generic IList; element types are left to the caller.
			global::System.Collections.IList __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The collection argument's local reference is freed after the call and result
			// wrapping.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Typed counterpart of orderByDisplayName: same parameter shape, but for IDestination
		/// collections.
		/// </summary>
		static Delegate cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate GetOrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_OrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming collection is wrapped as ICollection<IDestination>, borrowed from the
			// caller.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ordered destinations go back as a Java list of IDestination.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.OrderDestinationsByDisplayName(p0, p1, p2));
			return __ret;
		}

		IntPtr id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDisplayName (global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> p0, global::Symevo.Common.ID.IIdFor p1, global::Symevo.Common.ID.IIdFor p2)
		{
			if (id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The generic collection is converted to a local Java collection reference to pass as
			// the first argument.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			// The result is wrapped as a list of IDestination and owns its returned reference.
			global::System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The argument's local reference is released last, after the Java call no longer needs
			// it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
