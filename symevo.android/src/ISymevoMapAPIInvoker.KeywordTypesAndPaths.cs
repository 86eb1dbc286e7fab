/*
 * Bridges the keyword-type and path-query methods of ISymevoMapAPI and ISymevoDataAPI across JNI
 * in both directions. Outbound, each public method resolves its Java method ID by name and
 * signature against class_ref on first use and caches it. It then calls the Java object behind
 * Handle and wraps the returned reference or boolean. Inbound, each Get...Handler lazily builds
 * and caches a delegate over a static n_ method, which is entered from native code with raw
 * handles. The n_ method wraps those handles, invokes the managed interface method and returns a
 * local handle. Managed collections become Java collection handles for a call, and those local
 * references are freed afterward.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api {

	internal partial class ISymevoMapAPIInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.ISymevoMapAPI, global::Symevo.Mapp.Api.ISymevoDataAPI {

#pragma warning disable 0169
		/// <summary>
		/// Caches the wrapper in the static cb_NAME_CATLIST_CATEGORYSEARCH, so repeated requests
		/// share one delegate that stays reachable while native code may call it. The
		/// Func&lt;IntPtr, IntPtr, IntPtr&gt; shape is the JNI environment, the Java receiver and
		/// the returned object handle.
		/// </summary>
		static Delegate GetNAME_CATLIST_CATEGORYSEARCHHandler ()
		{
			if (cb_NAME_CATLIST_CATEGORYSEARCH == null)
				cb_NAME_CATLIST_CATEGORYSEARCH = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_CATLIST_CATEGORYSEARCH);
			return cb_NAME_CATLIST_CATEGORYSEARCH;
		}

		/// <summary>
		/// Wraps the receiver with DoNotTransfer because the JVM still owns that local reference.
		/// The receiver is treated as ISymevoDataAPI rather than as this invoker type. The managed
		/// result becomes a fresh local reference, which is the value Java receives.
		/// </summary>
		static IntPtr n_NAME_CATLIST_CATEGORYSEARCH (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NAME_CATLIST_CATEGORYSEARCH ());
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds the inbound delegate for KEYWORDTYPE_ALL only while cb_KEYWORDTYPE_ALL is null.
		/// Later calls return the stored instance, so the delegate handed to native code is not
		/// collected.
		/// </summary>
		static Delegate GetKEYWORDTYPE_ALLHandler ()
		{
			if (cb_KEYWORDTYPE_ALL == null)
				cb_KEYWORDTYPE_ALL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_ALL);
			return cb_KEYWORDTYPE_ALL;
		}

		/// <summary>
		/// Dispatches through the ISymevoDataAPI interface, so whichever managed object
		/// native__this maps to supplies the IIdFor. A null result becomes a zero handle, which
		/// Java sees as null.
		/// </summary>
		static IntPtr n_KEYWORDTYPE_ALL (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_ALL ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The empty parentheses in the signature mean no parameters, and the L...; part means an
		/// object return. It is resolved against class_ref, and a mismatch with the Java class
		/// makes GetMethodID fail on this first call. TransferLocalRef hands the call's local
		/// reference to the returned wrapper, so no reference is left behind per call.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_ALL ()
		{
			if (id_KEYWORDTYPE_ALL == IntPtr.Zero)
				id_KEYWORDTYPE_ALL = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_ALL", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_ALL), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the KEYWORDTYPE_BRAND delegate in cb_KEYWORDTYPE_BRAND on first request. Its Func
		/// type matches the parameter and return types of n_KEYWORDTYPE_BRAND exactly.
		/// </summary>
		static Delegate GetKEYWORDTYPE_BRANDHandler ()
		{
			if (cb_KEYWORDTYPE_BRAND == null)
				cb_KEYWORDTYPE_BRAND = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_BRAND);
			return cb_KEYWORDTYPE_BRAND;
		}

		/// <summary>
		/// Runs on the thread Java called from. Whatever ISymevoDataAPI implementation sits behind
		/// native__this answers, and its IIdFor goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_KEYWORDTYPE_BRAND (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_BRAND ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same lookup-then-call sequence as KEYWORDTYPE_ALL, but against the Java
		/// method KEYWORDTYPE_BRAND. The lookup runs only while the cached ID is IntPtr.Zero, and
		/// the stored ID is reused after that.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_BRAND ()
		{
			if (id_KEYWORDTYPE_BRAND == IntPtr.Zero)
				id_KEYWORDTYPE_BRAND = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_BRAND", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_BRAND), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the KEYWORDTYPE_PRODUCT delegate on demand and keeps it in
		/// cb_KEYWORDTYPE_PRODUCT. JNINativeWrapper.CreateDelegate wraps n_KEYWORDTYPE_PRODUCT so
		/// it can be invoked from native code.
		/// </summary>
		static Delegate GetKEYWORDTYPE_PRODUCTHandler ()
		{
			if (cb_KEYWORDTYPE_PRODUCT == null)
				cb_KEYWORDTYPE_PRODUCT = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_PRODUCT);
			return cb_KEYWORDTYPE_PRODUCT;
		}

		/// <summary>
		/// Recovers the managed object for native__this without taking ownership of the JVM's
		/// reference and asks it for KEYWORDTYPE_PRODUCT. The answer is converted to a local
		/// handle, and a null answer yields a zero handle.
		/// </summary>
		static IntPtr n_KEYWORDTYPE_PRODUCT (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_PRODUCT ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls KEYWORDTYPE_PRODUCT on the Java object through this wrapper's Handle. The returned
		/// reference is owned by the resulting IIdFor wrapper, and a null Java result produces null
		/// here.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_PRODUCT ()
		{
			if (id_KEYWORDTYPE_PRODUCT == IntPtr.Zero)
				id_KEYWORDTYPE_PRODUCT = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_PRODUCT", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_PRODUCT), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and keeps the inbound delegate for KEYWORDTYPE_SERVICE, and reuses it for
		/// every later request.
		/// </summary>
		static Delegate GetKEYWORDTYPE_SERVICEHandler ()
		{
			if (cb_KEYWORDTYPE_SERVICE == null)
				cb_KEYWORDTYPE_SERVICE = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_KEYWORDTYPE_SERVICE);
			return cb_KEYWORDTYPE_SERVICE;
		}

		/// <summary>
		/// Java calls reach KEYWORDTYPE_SERVICE through here with no arguments beyond the
		/// environment and receiver. The result is returned as a local object reference.
		/// </summary>
		static IntPtr n_KEYWORDTYPE_SERVICE (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KEYWORDTYPE_SERVICE ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The outbound KEYWORDTYPE_SERVICE call does one method-ID lookup by name and
		/// zero-argument signature. It then makes an object call whose local reference is
		/// transferred to the IIdFor wrapper.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor KEYWORDTYPE_SERVICE ()
		{
			if (id_KEYWORDTYPE_SERVICE == IntPtr.Zero)
				id_KEYWORDTYPE_SERVICE = JNIEnv.GetMethodID (class_ref, "KEYWORDTYPE_SERVICE", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_KEYWORDTYPE_SERVICE), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Keeps a single reachable delegate for NAME_CATEGORY_ALLTENANTS in
		/// cb_NAME_CATEGORY_ALLTENANTS once it is first requested.
		/// </summary>
		static Delegate GetNAME_CATEGORY_ALLTENANTSHandler ()
		{
			if (cb_NAME_CATEGORY_ALLTENANTS == null)
				cb_NAME_CATEGORY_ALLTENANTS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NAME_CATEGORY_ALLTENANTS);
			return cb_NAME_CATEGORY_ALLTENANTS;
		}

		/// <summary>
		/// Like the other zero-argument IIdFor bridges, this looks up the managed receiver as
		/// ISymevoDataAPI. It returns that receiver's NAME_CATEGORY_ALLTENANTS value as a local
		/// handle.
		/// </summary>
		static IntPtr n_NAME_CATEGORY_ALLTENANTS (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.ISymevoDataAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoDataAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NAME_CATEGORY_ALLTENANTS ());
		}
#pragma warning restore 0169

		/// <summary>
		/// JNI method IDs stay valid while their class is loaded, which is why this one is looked
		/// up only once and then reused for every call.
		/// </summary>
		public global::Symevo.Common.ID.IIdFor NAME_CATEGORY_ALLTENANTS ()
		{
			if (id_NAME_CATEGORY_ALLTENANTS == IntPtr.Zero)
				id_NAME_CATEGORY_ALLTENANTS = JNIEnv.GetMethodID (class_ref, "NAME_CATEGORY_ALLTENANTS", "()Labuzz/common/id/IdFor;");
			return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (Handle, id_NAME_CATEGORY_ALLTENANTS), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// p0 goes to Java as a java.util.Set. JavaSet.ToLocalJniHandle yields a local reference
		/// for it, which is deleted after the call so repeated calls do not pile up local
		/// references. p1 and p2 go in through JValue as their existing Java handles, and a null
		/// one is sent as a Java null. The returned IDestinationLocation, or null, owns the
		/// returned reference.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestDestLocationToLocation (global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0, global::Symevo.Mapp.Api.Interfaces.ILocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestDestLocationToLocation", "(Ljava/util/Set;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (p0);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func has six type arguments: the environment, the receiver, three argument handles
		/// and the returned handle. This matches the three-parameter n_ method for
		/// findClosestLocationOf.
		/// </summary>
		static Delegate GetFindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Each argument handle is wrapped with DoNotTransfer, since Java keeps ownership of it for
		/// the call. The path type arrives as a Java object rather than a number and is wrapped as
		/// SymevoMapAPIPathType before the managed FindClosestLocationOf runs.
		/// </summary>
		static IntPtr n_FindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestLocationOf (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a destination, a starting IDestinationLocation and a path type, all passed as
		/// plain object handles. Unlike the Set-taking methods, nothing needs freeing after the
		/// call. The returned local reference is owned by the wrapper handed back.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestLocationOf (global::Symevo.Mapp.Api.Interfaces.IDestination p0, global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestLocationOf", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the handler for findClosestLocationToLocation, cached after first creation. Its
		/// Func shape is the same as findClosestLocationOf's, because only the Java type of the
		/// second argument differs.
		/// </summary>
		static Delegate GetFindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Differs from the findClosestLocationOf bridge only in wrapping the second handle as
		/// ILocation instead of IDestinationLocation. A zero handle in any argument becomes a null
		/// managed argument.
		/// </summary>
		static IntPtr n_FindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestLocationToLocation (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves findClosestLocationToLocation with a signature whose second parameter is
		/// ILocation and passes the three wrapper handles. The returned IDestinationLocation
		/// reference is wrapped, giving null when Java returns null.
		/// </summary>
		public unsafe Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestLocationToLocation (Symevo.Mapp.Api.Interfaces.IDestination p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestLocationToLocation", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (Handle, id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func's last type argument is bool because the Java method returns a primitive
		/// boolean, so the native callback must return it unboxed.
		/// </summary>
		static Delegate GetIsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Returns the managed answer directly as bool. A primitive result needs no reference, so
		/// unlike the object-returning bridges there is no ToLocalJniHandle here.
		/// </summary>
		static bool n_IsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((Symevo.Mapp.Api.ISymevoMapAPI) __this).IsValidKioskDisplayablePath (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The trailing Z in the signature marks a boolean return, so CallBooleanMethod is used and
		/// its value is returned as is. No reference is produced or released.
		/// </summary>
		public unsafe bool IsValidKioskDisplayablePath (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "isValidKioskDisplayablePath", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z");
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for normaliseToKioskDisplayablePathsFromStart on demand. Its five
		/// IntPtr inputs are the environment, the receiver, the start location, the set and the
		/// path type, and it returns a handle.
		/// </summary>
		static Delegate GetNormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// The incoming java.util.Set is read through a JavaSet wrapper with DoNotTransfer, so the
		/// managed implementation does not take Java's reference. Its ICollection result is turned
		/// back into a local set handle for Java.
		/// </summary>
		static IntPtr n_NormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p1 = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).NormaliseToKioskDisplayablePathsFromStart (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// p1 travels as a java.util.Set made by JavaSet.ToLocalJniHandle. Its local reference is
		/// deleted only after the call returns, because Java uses it during the call. The returned
		/// Java set is wrapped with TransferLocalRef, so the ICollection handed back owns that
		/// reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> NormaliseToKioskDisplayablePathsFromStart (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "normaliseToKioskDisplayablePathsFromStart", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Ljava/util/Set;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/Set;");
			IntPtr native_p1 = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (p1);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> __ret = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for orderDestinationsByDistance on first demand and keeps it in its
		/// cb_ field for later requests.
		/// </summary>
		static Delegate GetOrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Presents Java's java.util.Collection argument as a managed ICollection. The IList that
		/// comes back is returned as a java.util.List handle built by JavaList, so the order set by
		/// the managed implementation reaches Java.
		/// </summary>
		static IntPtr n_OrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).OrderDestinationsByDistance (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends p0 as a java.util.Collection rather than a Set, then frees that temporary local
		/// reference. The returned java.util.List is wrapped as an IList that keeps the order the
		/// Java method produced.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDistance (global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDistance", "(Ljava/util/Collection;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/List;");
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the inbound delegate for orderDestinationsByDistanceFromLocation, which
		/// mirrors orderDestinationsByDistance but takes an ILocation.
		/// </summary>
		static Delegate GetOrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Bridges collection in and list out in the same way as orderDestinationsByDistance,
		/// except that the reference-point handle is wrapped as ILocation.
		/// </summary>
		static IntPtr n_OrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).OrderDestinationsByDistanceFromLocation (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Orders from an ILocation rather than an IDestinationLocation. The collection is
		/// converted for the call and its local reference deleted afterward, and the Java List
		/// result is wrapped with ownership of its reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDistanceFromLocation (global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDistanceFromLocation", "(Ljava/util/Collection;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/List;");
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Holds the bool-returning delegate for pathExistsFrom, created the first time it is asked
		/// for.
		/// </summary>
		static Delegate GetPathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Wraps both IDestinationLocation handles and the path type without taking ownership. The
		/// managed PathExistsFrom answer goes back to Java as a primitive boolean.
		/// </summary>
		static bool n_PathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((Symevo.Mapp.Api.ISymevoMapAPI) __this).PathExistsFrom (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the two IDestinationLocation wrappers and the path type as object handles and
		/// returns CallBooleanMethod's result. No references need cleanup afterward.
		/// </summary>
		public unsafe bool PathExistsFrom (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "pathExistsFrom", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z");
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Keeps the delegate for pathExistsFromLocation, which has a bool result, in its cb_ field
		/// after first creation.
		/// </summary>
		static Delegate GetPathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Works like the pathExistsFrom bridge, but wraps both endpoint handles as ILocation
		/// before the managed method runs.
		/// </summary>
		static bool n_PathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((Symevo.Mapp.Api.ISymevoMapAPI) __this).PathExistsFromLocation (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the ILocation-typed signature for pathExistsFromLocation. A null p0 or p1 is sent
		/// as a Java null handle, and the result comes back as a plain bool.
		/// </summary>
		public unsafe bool PathExistsFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "pathExistsFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z");
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// The Func has five type arguments, one fewer than the three-argument bridges, because
		/// recommendedPathType takes only a destination and a path type.
		/// </summary>
		static Delegate GetRecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Wraps the destination and the given path type and asks the managed object for its
		/// recommended path type. That object is returned as a local reference, or as a zero handle
		/// when it is null.
		/// </summary>
		static IntPtr n_RecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestination p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).RecommendedPathType (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The path type travels both ways as an object reference of the nested
		/// ISymevoMapAPI$PathType Java type. The returned reference is transferred to a new
		/// SymevoMapAPIPathType wrapper, or null is returned.
		/// </summary>
		public unsafe Symevo.Mapp.Api.SymevoMapAPIPathType RecommendedPathType (Symevo.Mapp.Api.Interfaces.IDestination p0, Symevo.Mapp.Api.SymevoMapAPIPathType p1)
		{
			if (id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "recommendedPathType", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/ISymevoMapAPI$PathType;");
			Symevo.Mapp.Api.SymevoMapAPIPathType __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (JNIEnv.CallObjectMethod  (Handle, id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
