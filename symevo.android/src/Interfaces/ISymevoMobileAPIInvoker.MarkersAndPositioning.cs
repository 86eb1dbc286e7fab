/*
 * Wraps a Java object that implements the Symevo mobile API so managed code can call it, and
 * provides static callbacks so Java can call into a managed implementation. For calls from C#,
 * each property or method looks up its Java method ID through the class reference the constructor
 * stores, caches that ID in a per-instance field, and invokes it on Handle with JNIEnv. For calls
 * from Java, each static Get…Handler builds a delegate around an n_ method on first request. That
 * n_ method resolves the managed peer of the Java "this", unwraps the arguments, calls the
 * interface member and converts the result back to a JNI handle. The stored class reference must
 * stay live until Dispose, because every lazy method-ID lookup depends on it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	internal partial class ISymevoMobileAPIInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI {

		/// <summary>
		/// Global JNI reference to the runtime Java class of the wrapped instance. The constructor
		/// sets it, every GetMethodID call and ThresholdClass read it, and Dispose releases it and
		/// resets it to IntPtr.Zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle through Java.Lang.Object.GetObject. The
		/// transfer argument decides whether the peer takes ownership of the incoming JNI reference
		/// or leaves it to the caller.
		/// </summary>
		public static global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument list, so a handle whose Java object is not an
		/// instance of java_class_ref throws InvalidCastException before the base class ever binds
		/// to it. The message names the actual Java class of the instance and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ISymevoMobileAPI"));
			// Returns the handle unchanged so the check can sit inline in the base(...) call.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class releases the instance handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check and the reset below make a second Dispose call skip DeleteGlobalRef
			// rather than free the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first by Validate, then bound by the base constructor. Only
		/// after that does the body ask for the object's class through the now-valid Handle.
		/// </summary>
		public ISymevoMobileAPIInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the runtime class of the instance, which can be a concrete
			// implementing class rather than the interface. Method IDs looked up against it still
			// resolve the interface methods.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A local reference stops being valid once the current native frame returns. The class
			// is promoted to a global reference so the cached lookups in later calls can still use
			// it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Frees the temporary local reference right away so it does not occupy a slot in the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports to the Java.Lang.Object base the Java class that this wrapper's invocations are
		/// tied to. It is the same global reference used for method lookups.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type paired with ThresholdClass, which is this invoker class itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ISymevoMobileAPIInvoker); }
		}

		/// <summary>
		/// Shared by all instances and filled at most once per process under normal single-threaded
		/// use. The handler method below returns it to the runtime when Java needs to call
		/// getAPIVersion on a managed implementation.
		/// </summary>
		static Delegate cb_getAPIVersion;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request by wrapping n_GetAPIVersion with
		/// JNINativeWrapper.CreateDelegate. Later requests return the same object. The Func shape
		/// (env, this) → IntPtr matches a Java method with no arguments that returns an object
		/// reference.
		/// </summary>
		static Delegate GetGetAPIVersionHandler ()
		{
			if (cb_getAPIVersion == null)
				cb_getAPIVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAPIVersion);
			return cb_getAPIVersion;
		}

		/// <summary>
		/// Handles the Java-to-managed direction. DoNotTransfer is used because the incoming "this"
		/// reference belongs to the JNI caller. The managed string result is turned into a new Java
		/// string, and that handle is handed back to Java as the return value.
		/// </summary>
		static IntPtr n_GetAPIVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.APIVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. IntPtr.Zero means the lookup has not been done
		/// yet.
		/// </summary>
		IntPtr id_getAPIVersion;
		public string APIVersion {
			get {
				// The descriptor "()Ljava/lang/String;" reads as no parameters and a
				// java.lang.String result. It must match the Java declaration exactly or the
				// lookup fails.
				if (id_getAPIVersion == IntPtr.Zero)
					id_getAPIVersion = JNIEnv.GetMethodID (class_ref, "getAPIVersion", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString take ownership of the returned local reference
				// and free it after copying the characters into a managed string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAPIVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls of getDataVersion on a managed implementation. It is filled
		/// lazily the same way as the API-version slot.
		/// </summary>
		static Delegate cb_getDataVersion;
#pragma warning disable 0169
		static Delegate GetGetDataVersionHandler ()
		{
			if (cb_getDataVersion == null)
				cb_getDataVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataVersion);
			return cb_getDataVersion;
		}

		/// <summary>
		/// Converts the managed DataVersion string into a new Java string handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetDataVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DataVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for getDataVersion, resolved on first read of DataVersion.
		/// </summary>
		IntPtr id_getDataVersion;
		public string DataVersion {
			get {
				if (id_getDataVersion == IntPtr.Zero)
					id_getDataVersion = JNIEnv.GetMethodID (class_ref, "getDataVersion", "()Ljava/lang/String;");
				// Calls the Java getter and copies the result into a managed string, releasing the
				// local reference in the process.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDataVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls of getDefaultLevelID, created on first request by the
		/// handler below.
		/// </summary>
		static Delegate cb_getDefaultLevelID;
#pragma warning disable 0169
		static Delegate GetGetDefaultLevelIDHandler ()
		{
			if (cb_getDefaultLevelID == null)
				cb_getDefaultLevelID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultLevelID);
			return cb_getDefaultLevelID;
		}

		/// <summary>
		/// ToLocalJniHandle converts the managed IIdFor into a local JNI handle, which Java
		/// receives as the method's return value.
		/// </summary>
		static IntPtr n_GetDefaultLevelID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DefaultLevelID);
		}
#pragma warning restore 0169

		IntPtr id_getDefaultLevelID;
		/// <summary>
		/// Returns the default level identifier as a managed IIdFor peer wrapped around the Java
		/// result.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor DefaultLevelID {
			get {
				if (id_getDefaultLevelID == IntPtr.Zero)
					id_getDefaultLevelID = JNIEnv.GetMethodID (class_ref, "getDefaultLevelID", "()Labuzz/common/id/IdFor;");
				// GetObject with TransferLocalRef wraps the returned reference and takes over its
				// local reference, so no separate DeleteLocalRef is needed here.
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultLevelID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls of isLatestData. Its Func returns bool because a JNI
		/// boolean is passed by value, not as a handle.
		/// </summary>
		static Delegate cb_isLatestData;
#pragma warning disable 0169
		static Delegate GetIsLatestDataHandler ()
		{
			if (cb_isLatestData == null)
				cb_isLatestData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLatestData);
			return cb_isLatestData;
		}

		/// <summary>
		/// Returns the managed property directly. No handle conversion is needed for a primitive
		/// result.
		/// </summary>
		static bool n_IsLatestData (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLatestData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for isLatestData. The "()Z" descriptor means no parameters and a
		/// boolean result.
		/// </summary>
		IntPtr id_isLatestData;
		public bool IsLatestData {
			get {
				if (id_isLatestData == IntPtr.Zero)
					id_isLatestData = JNIEnv.GetMethodID (class_ref, "isLatestData", "()Z");
				// CallBooleanMethod returns a primitive, so no reference is created and nothing
				// needs to be released.
				return JNIEnv.CallBooleanMethod  (Handle, id_isLatestData);
			}
		}

		/// <summary>
		/// Delegate slot for the Java getter getSimulatedLocation. The setter has its own slot
		/// below because Java treats the two as separate methods.
		/// </summary>
		static Delegate cb_getSimulatedLocation;
#pragma warning disable 0169
		static Delegate GetGetSimulatedLocationHandler ()
		{
			if (cb_getSimulatedLocation == null)
				cb_getSimulatedLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimulatedLocation);
			return cb_getSimulatedLocation;
		}

		static IntPtr n_GetSimulatedLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed ILocation into a local handle that is returned to Java.
			return JNIEnv.ToLocalJniHandle (__this.SimulatedLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate slot for the Java setter. It is an Action because setSimulatedLocation returns
		/// void.
		/// </summary>
		static Delegate cb_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_;
#pragma warning disable 0169
		static Delegate GetSetSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_);
			return cb_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_;
		}

		/// <summary>
		/// Unwraps both the receiver and the new value without taking ownership, because both
		/// references belong to the Java caller. Then it assigns the value through the managed
		/// property setter.
		/// </summary>
		static void n_SetSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation value = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.SimulatedLocation = value;
		}
#pragma warning restore 0169

		IntPtr id_getSimulatedLocation;
		/// <summary>
		/// The getter and setter each keep their own cached ID because they resolve to two
		/// different Java methods with different descriptors.
		/// </summary>
		IntPtr id_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_;
		public global::Symevo.Mapp.Api.Interfaces.ILocation SimulatedLocation {
			get {
				if (id_getSimulatedLocation == IntPtr.Zero)
					id_getSimulatedLocation = JNIEnv.GetMethodID (class_ref, "getSimulatedLocation", "()Labuzz/mapp/api/interfaces/ILocation;");
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (JNIEnv.CallObjectMethod  (Handle, id_getSimulatedLocation), JniHandleOwnership.TransferLocalRef);
			}
			// The setter descriptor "(L…/ILocation;)V" reads as one ILocation argument and a void
			// result.
			set {
				if (id_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
					id_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "setSimulatedLocation", "(Labuzz/mapp/api/interfaces/ILocation;)V");
				// new JValue(value) passes the handle of the managed peer as the single object
				// argument. No new local reference is created, so there is nothing to free
				// afterwards.
				JNIEnv.CallVoidMethod  (Handle, id_setSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_, new JValue (value));
			}
		}

		/// <summary>
		/// Cached method ID for getAllCategoryListIDs. No delegate slot for Java-side calls of this
		/// method appears in this part of the class.
		/// </summary>
		IntPtr id_getAllCategoryListIDs;
		public IList<global::Symevo.Common.ID.IIdFor> AllCategoryListIDs {
			get {
				if (id_getAllCategoryListIDs == IntPtr.Zero)
					id_getAllCategoryListIDs = JNIEnv.GetMethodID (class_ref, "getAllCategoryListIDs", "()Ljava/util/List;");
				// The Java descriptor only promises a java.util.List. The IIdFor element type
				// comes from the generic argument given to JavaList.FromJniHandle, which wraps the
				// list as an IList and takes over the returned local reference.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllCategoryListIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllDestinationIDs;
		/// <summary>
		/// Returns destination identifiers as an IList wrapped around the Java list, in the same
		/// way as AllCategoryListIDs.
		/// </summary>
		public IList<global::Symevo.Common.ID.IIdFor> AllDestinationIDs {
			get {
				if (id_getAllDestinationIDs == IntPtr.Zero)
					id_getAllDestinationIDs = JNIEnv.GetMethodID (class_ref, "getAllDestinationIDs", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllDestinationIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllDestinations;
		/// <summary>
		/// Returns the destinations themselves, not their identifiers, with IDestination as the
		/// element type.
		/// </summary>
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> AllDestinations {
			get {
				if (id_getAllDestinations == IntPtr.Zero)
					id_getAllDestinations = JNIEnv.GetMethodID (class_ref, "getAllDestinations", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllDestinations), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllKeywords;
		/// <summary>
		/// Returns the Java keyword list wrapped as an IList of IKeyword.
		/// </summary>
		public IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> AllKeywords {
			get {
				if (id_getAllKeywords == IntPtr.Zero)
					id_getAllKeywords = JNIEnv.GetMethodID (class_ref, "getAllKeywords", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllKeywords), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllOccasions;
		/// <summary>
		/// Returns the Java occasion list wrapped as an IList of IOccasion.
		/// </summary>
		public IList<global::Symevo.Mapp.Api.Interfaces.IOccasion> AllOccasions {
			get {
				if (id_getAllOccasions == IntPtr.Zero)
					id_getAllOccasions = JNIEnv.GetMethodID (class_ref, "getAllOccasions", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IOccasion>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllOccasions), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllTenantIDs;
		/// <summary>
		/// Returns the tenant identifiers wrapped as an IList of IIdFor.
		/// </summary>
		public IList<global::Symevo.Common.ID.IIdFor> AllTenantIDs {
			get {
				if (id_getAllTenantIDs == IntPtr.Zero)
					id_getAllTenantIDs = JNIEnv.GetMethodID (class_ref, "getAllTenantIDs", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllTenantIDs), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAllTenants;
		/// <summary>
		/// The tenants are typed here as IDestination elements, the same element type used by
		/// AllDestinations.
		/// </summary>
		public IList<global::Symevo.Mapp.Api.Interfaces.IDestination> AllTenants {
			get {
				if (id_getAllTenants == IntPtr.Zero)
					id_getAllTenants = JNIEnv.GetMethodID (class_ref, "getAllTenants", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getAllTenants), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDefaultLanguageID;
		/// <summary>
		/// Returns the default language identifier, wrapped in the same way as DefaultLevelID.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor DefaultLanguageID {
			get {
				if (id_getDefaultLanguageID == IntPtr.Zero)
					id_getDefaultLanguageID = JNIEnv.GetMethodID (class_ref, "getDefaultLanguageID", "()Labuzz/common/id/IdFor;");
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_getDefaultLanguageID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLanguages;
		/// <summary>
		/// Returns the available languages as an IList of ILanguage wrapped around the Java list.
		/// </summary>
		public IList<global::Symevo.Mapp.Api.Base.ILanguage> Languages {
			get {
				if (id_getLanguages == IntPtr.Zero)
					id_getLanguages = JNIEnv.GetMethodID (class_ref, "getLanguages", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Base.ILanguage>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLevels;
		/// <summary>
		/// Returns the Java SortedSet as a raw ISortedSet rather than a typed managed collection.
		/// Element types and ordering come from the Java set and its comparator.
		/// </summary>
		public global::Java.Util.ISortedSet Levels {
			get {
				if (id_getLevels == IntPtr.Zero)
					id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()Ljava/util/SortedSet;");
				// The wrapper takes over the returned local reference. Callers must cast the
				// elements themselves.
				return global::Java.Lang.Object.GetObject<global::Java.Util.ISortedSet> (JNIEnv.CallObjectMethod  (Handle, id_getLevels), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getUpcomingOccasions;
		/// <summary>
		/// Upcoming occasions are likewise exposed as an untyped Java ISortedSet, whose order is
		/// set on the Java side.
		/// </summary>
		public global::Java.Util.ISortedSet UpcomingOccasions {
			get {
				if (id_getUpcomingOccasions == IntPtr.Zero)
					id_getUpcomingOccasions = JNIEnv.GetMethodID (class_ref, "getUpcomingOccasions", "()Ljava/util/SortedSet;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.ISortedSet> (JNIEnv.CallObjectMethod  (Handle, id_getUpcomingOccasions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls of addMapMarkerWithID. The Action has six IntPtr
		/// parameters: env, this, and the four method arguments.
		/// </summary>
		static Delegate cb_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_;
#pragma warning disable 0169
		static Delegate GetAddMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_Handler ()
		{
			if (cb_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_ == null)
				cb_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_);
			return cb_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_;
		}

		/// <summary>
		/// Both strings are copied into managed strings with DoNotTransfer, so the Java caller
		/// keeps its references. The level and coordinates are wrapped as peers, and all four
		/// values are forwarded in their original order.
		/// </summary>
		static void n_AddMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILevel p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ICoordinates p3 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ICoordinates> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.AddMapMarkerWithID (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for addMapMarkerWithID, resolved on the first call.
		/// </summary>
		IntPtr id_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_;
		public void AddMapMarkerWithID (string p0, string p1, global::Symevo.Mapp.Api.Interfaces.ILevel p2, global::Symevo.Mapp.Api.Interfaces.ICoordinates p3)
		{
			if (id_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_ == IntPtr.Zero)
				id_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_ = JNIEnv.GetMethodID (class_ref, "addMapMarkerWithID", "(Ljava/lang/String;Ljava/lang/String;Labuzz/mapp/api/interfaces/ILevel;Labuzz/mapp/api/interfaces/ICoordinates;)V");
			// Each managed string is turned into a new Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The level and coordinates go in as JValues built from their existing peer handles,
			// so only the two string references need cleanup.
			JNIEnv.CallVoidMethod  (Handle, id_addMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			// Frees both string local references once the Java method has returned, keeping the
			// local reference table from growing on repeated calls.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_clearAllMapMarkers;
#pragma warning disable 0169
		static Delegate GetClearAllMapMarkersHandler ()
		{
			if (cb_clearAllMapMarkers == null)
				cb_clearAllMapMarkers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAllMapMarkers);
			return cb_clearAllMapMarkers;
		}

		/// <summary>
		/// Forwards a Java call of clearAllMapMarkers to the managed implementation. There are no
		/// arguments to unwrap and no result to convert.
		/// </summary>
		static void n_ClearAllMapMarkers (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAllMapMarkers ();
		}
#pragma warning restore 0169

		IntPtr id_clearAllMapMarkers;
		/// <summary>
		/// Calls the Java clearAllMapMarkers method through its cached ID. The "()V" descriptor
		/// means no arguments and no result.
		/// </summary>
		public void ClearAllMapMarkers ()
		{
			if (id_clearAllMapMarkers == IntPtr.Zero)
				id_clearAllMapMarkers = JNIEnv.GetMethodID (class_ref, "clearAllMapMarkers", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clearAllMapMarkers);
		}

		static Delegate cb_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_;
#pragma warning disable 0169
		static Delegate GetGetCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_Handler ()
		{
			if (cb_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_ == null)
				cb_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_);
			return cb_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_;
		}

		/// <summary>
		/// Wraps the Java callback object as a managed IGetLocationCallback without taking
		/// ownership, then hands it to the managed GetCurrentLocation.
		/// </summary>
		static void n_GetCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetCurrentLocation (p0);
		}
#pragma warning restore 0169

		IntPtr id_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_;
		/// <summary>
		/// Returns nothing directly. Any location reaches the caller only through the callback
		/// object passed in, which goes to Java as a single object argument.
		/// </summary>
		public void GetCurrentLocation (global::Symevo.Mapp.Api.Interfaces.IGetLocationCallback p0)
		{
			if (id_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_ == IntPtr.Zero)
				id_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_ = JNIEnv.GetMethodID (class_ref, "getCurrentLocation", "(Labuzz/mapp/api/interfaces/IGetLocationCallback;)V");
			JNIEnv.CallVoidMethod  (Handle, id_getCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_, new JValue (p0));
		}

		/// <summary>
		/// Delegate slot for Java calls of getLocationByID. Its Func returns an IntPtr because the
		/// Java method returns an object.
		/// </summary>
		static Delegate cb_getLocationByID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLocationByID_Ljava_lang_String_Handler ()
		{
			if (cb_getLocationByID_Ljava_lang_String_ == null)
				cb_getLocationByID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLocationByID_Ljava_lang_String_);
			return cb_getLocationByID_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string argument into a managed string, looks the location up through the
		/// managed implementation, and returns it to Java as a local handle.
		/// </summary>
		static IntPtr n_GetLocationByID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLocationByID (p0));
		}
#pragma warning restore 0169

		IntPtr id_getLocationByID_Ljava_lang_String_;
		/// <summary>
		/// The string argument becomes a temporary Java string. The ILocation result is wrapped as
		/// a managed peer.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.ILocation GetLocationByID (string p0)
		{
			if (id_getLocationByID_Ljava_lang_String_ == IntPtr.Zero)
				id_getLocationByID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLocationByID", "(Ljava/lang/String;)Labuzz/mapp/api/interfaces/ILocation;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The result is wrapped with TransferLocalRef before the argument reference is
			// deleted, so the call and the wrapping finish while the string is still valid.
			global::Symevo.Mapp.Api.Interfaces.ILocation __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (JNIEnv.CallObjectMethod  (Handle, id_getLocationByID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary string reference before returning the wrapped result.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_;
#pragma warning disable 0169
		static Delegate GetGetStoreImageForTenantByObjID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_ == null)
				cb_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStoreImageForTenantByObjID_Labuzz_common_id_IdFor_);
			return cb_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Unwraps the IIdFor argument without ownership. It then converts the Bitmap returned by
		/// the managed implementation into a local handle for Java.
		/// </summary>
		static IntPtr n_GetStoreImageForTenantByObjID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetStoreImageForTenantByObjID (p0));
		}
#pragma warning restore 0169

		IntPtr id_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Returns the Java Bitmap for the given identifier as an Android.Graphics.Bitmap peer.
		/// </summary>
		public global::Android.Graphics.Bitmap GetStoreImageForTenantByObjID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getStoreImageForTenantByObjID", "(Labuzz/common/id/IdFor;)Landroid/graphics/Bitmap;");
			// The identifier is passed through its existing peer handle. The returned reference is
			// owned by the new Bitmap wrapper through TransferLocalRef.
			global::Android.Graphics.Bitmap __ret = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod  (Handle, id_getStoreImageForTenantByObjID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for Java calls of hardwareSupportsBTLEPositioning. It returns a primitive
		/// bool.
		/// </summary>
		static Delegate cb_hardwareSupportsBTLEPositioning;
#pragma warning disable 0169
		static Delegate GetHardwareSupportsBTLEPositioningHandler ()
		{
			if (cb_hardwareSupportsBTLEPositioning == null)
				cb_hardwareSupportsBTLEPositioning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HardwareSupportsBTLEPositioning);
			return cb_hardwareSupportsBTLEPositioning;
		}

		/// <summary>
		/// Forwards to the managed method and returns its bool straight to Java.
		/// </summary>
		static bool n_HardwareSupportsBTLEPositioning (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HardwareSupportsBTLEPositioning ();
		}
#pragma warning restore 0169

		IntPtr id_hardwareSupportsBTLEPositioning;
		/// <summary>
		/// Calls the Java method with descriptor "()Z", meaning no arguments and a boolean result.
		/// No references are involved.
		/// </summary>
		public bool HardwareSupportsBTLEPositioning ()
		{
			if (id_hardwareSupportsBTLEPositioning == IntPtr.Zero)
				id_hardwareSupportsBTLEPositioning = JNIEnv.GetMethodID (class_ref, "hardwareSupportsBTLEPositioning", "()Z");
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hardwareSupportsBTLEPositioning);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for Java calls of hardwareSupportsPositioning, created on first request.
		/// </summary>
		static Delegate cb_hardwareSupportsPositioning;
#pragma warning disable 0169
		static Delegate GetHardwareSupportsPositioningHandler ()
		{
			if (cb_hardwareSupportsPositioning == null)
				cb_hardwareSupportsPositioning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HardwareSupportsPositioning);
			return cb_hardwareSupportsPositioning;
		}

		/// <summary>
		/// Forwards to the managed HardwareSupportsPositioning and returns its result unchanged.
		/// </summary>
		static bool n_HardwareSupportsPositioning (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HardwareSupportsPositioning ();
		}
#pragma warning restore 0169

		IntPtr id_hardwareSupportsPositioning;
		/// <summary>
		/// Calls the Java method through its cached ID and returns the boolean it reports.
		/// </summary>
		public bool HardwareSupportsPositioning ()
		{
			if (id_hardwareSupportsPositioning == IntPtr.Zero)
				id_hardwareSupportsPositioning = JNIEnv.GetMethodID (class_ref, "hardwareSupportsPositioning", "()Z");
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_hardwareSupportsPositioning);
			return __ret;
		}

		/// <summary>
		/// Delegate slot for Java calls of onDestroy. It is an Action with only env and this,
		/// because the Java method takes no arguments and returns void.
		/// </summary>
		static Delegate cb_onDestroy;
#pragma warning disable 0169
		static Delegate GetOnDestroyHandler ()
		{
			if (cb_onDestroy == null)
				cb_onDestroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDestroy);
			return cb_onDestroy;
		}

		/// <summary>
		/// Resolves the managed peer for the Java "this" and invokes its OnDestroy.
		/// </summary>
		static void n_OnDestroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDestroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache slot for the Java onDestroy method ID. Like every id_ field, it starts at
		/// IntPtr.Zero.
		/// </summary>
		IntPtr id_onDestroy;

		/// <summary>
		/// Each pair that follows holds a static delegate slot and a per-instance method-ID slot
		/// for one Java method. The suffix of each name encodes that method's JNI parameter types.
		/// Both fields in a pair start as null or IntPtr.Zero until assigned.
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
		static Delegate cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_onPause;
		IntPtr id_onPause;
		static Delegate cb_onResume;
		IntPtr id_onResume;
		static Delegate cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		/// <summary>
		/// This method-ID slot has no matching static delegate field alongside it.
		/// </summary>
		IntPtr id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		IntPtr id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		static Delegate cb_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_;
		IntPtr id_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_;
		static Delegate cb_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_;
		IntPtr id_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_;
		static Delegate cb_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_;
		IntPtr id_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_;
		static Delegate cb_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_;
		IntPtr id_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_;
		static Delegate cb_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_;
		IntPtr id_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_;
		static Delegate cb_removeMapMarkerWithID_Ljava_lang_String_;
		IntPtr id_removeMapMarkerWithID_Ljava_lang_String_;
		static Delegate cb_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_;
		IntPtr id_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_;
		static Delegate cb_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_;
		IntPtr id_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_;
		static Delegate cb_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_;
		IntPtr id_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_;
		static Delegate cb_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		IntPtr id_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		static Delegate cb_supportsPositioning;
		/// <summary>
		/// Method-ID slot for supportsPositioning, which is kept separate from the
		/// hardwareSupportsPositioning ID above.
		/// </summary>
		IntPtr id_supportsPositioning;
	}
}
