/*
 * Lets .NET code call the path queries of a Java map API object through its Handle, and lets Java
 * call the same queries on a .NET implementation. Each outgoing public method looks up a JNI
 * method ID on first use and caches it. It then turns its arguments into JNI values, invokes the
 * Java method and wraps the returned reference. Alongside most of them sit a static n_ callback
 * and a Get...Handler method. The callback turns the raw handles the JVM passes into managed
 * wrappers and forwards the call through ISymevoMapAPI; the handler builds and caches the delegate
 * the JVM uses to reach that callback. Method IDs and delegates are kept in static fields, so the
 * lookup cost is paid once and later calls reuse the stored values.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']"
	internal partial class ISymevoMobileAPIInvoker : Java.Lang.Object, ISymevoMobileAPI, ISymevoMapAPI, ISymevoDataAPI {

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='findClosestLocationToLocation' and count(parameter)=3 and parameter[1][@type='symevo.mapp.api.interfaces.IDestination'] and parameter[2][@type='symevo.mapp.api.interfaces.ILocation'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestLocationToLocation (Symevo.Mapp.Api.Interfaces.IDestination p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// The method ID is looked up only while the cached field is still IntPtr.Zero, so the
			// search by name and signature against class_ref runs on the first call and later
			// calls reuse the stored ID. The descriptor must match the Java method exactly, with
			// three object parameters and an object return, or GetMethodID finds no method.
			if (id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestLocationToLocation", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			// Each argument goes to JNI as its Java handle inside a JValue, in the declared order
			// p0, p1, p2. The result arrives as a new local reference, and TransferLocalRef hands
			// it to the wrapper that GetObject builds, so that wrapper owns and releases it rather
			// than this method.
			Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (Handle, id_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Returns the delegate through which the JVM reaches n_IsValidKioskDisplayablePath when
		/// Java calls isValidKioskDisplayablePath on a .NET object. The delegate is built once and
		/// kept in a static field, which also keeps it reachable for as long as native code may
		/// call through it.
		/// </summary>
		static Delegate GetIsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static callback so that a managed
			// exception raised inside it is handled at the JNI boundary. The Func shape follows
			// the JNI calling convention: one IntPtr for the environment, one for the receiver,
			// then one per Java argument, here 2 + 3 = 5, with bool as the return.
			if (cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Runs when Java calls isValidKioskDisplayablePath on the Java peer of a .NET object.
		/// Every incoming IntPtr is a reference owned by the calling Java frame, which is why each
		/// conversion below uses DoNotTransfer and nothing here deletes them.
		/// </summary>
		static bool n_IsValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// The receiver handle is mapped back to the managed object behind the Java peer, using
			// the environment pointer the JVM passed in.
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The path type arrives as an object reference, not as a primitive, so it is wrapped
			// through GetObject like the other arguments rather than read as a number.
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The peer is cast to ISymevoMapAPI, the interface that declares this method, and
			// the call is dispatched through it.
			bool __ret = ((Symevo.Mapp.Api.ISymevoMapAPI) __this).IsValidKioskDisplayablePath (p0, p1, p2);
			// The bool goes back to the JVM as the JNI boolean result; no reference is created, so
			// nothing needs releasing.
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='isValidKioskDisplayablePath' and count(parameter)=3 and parameter[1][@type='symevo.mapp.api.interfaces.IDestinationLocation'] and parameter[2][@type='symevo.mapp.api.interfaces.IDestinationLocation'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe bool IsValidKioskDisplayablePath (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// Same lazy lookup as above. The trailing Z in the descriptor declares a Java boolean
			// return, which is why the call below uses CallBooleanMethod rather than
			// CallObjectMethod.
			if (id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "isValidKioskDisplayablePath", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z");
			// CallBooleanMethod yields the primitive directly, so unlike an object result there is
			// no local reference to wrap or release.
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_isValidKioskDisplayablePath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

		/// <summary>
		/// Supplies the callback delegate for normaliseToKioskDisplayablePathsFromStart. Unlike the
		/// boolean callbacks, its Func returns IntPtr, because the result is a Java Set reference
		/// handed back to the JVM.
		/// </summary>
		static Delegate GetNormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			// A null field means the delegate has not been built yet; once it is built, the stored
			// instance is returned on every later request.
			if (cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_NormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Java-to-.NET entry for the set-normalising method: the start location, a java.util.Set
		/// of locations and the path type come in as borrowed references, and the result leaves as
		/// a fresh local reference.
		/// </summary>
		static IntPtr n_NormaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JavaSet presents the incoming java.util.Set to .NET as an ICollection. DoNotTransfer
			// leaves the reference owned by the calling Java frame.
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p1 = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// JavaSet.ToLocalJniHandle turns the managed result into a local Java Set reference,
			// and returning it from the native callback hands it to the JVM as the method's
			// result.
			IntPtr __ret = JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).NormaliseToKioskDisplayablePathsFromStart (p0, p1, p2));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='normaliseToKioskDisplayablePathsFromStart' and count(parameter)=3 and parameter[1][@type='symevo.mapp.api.interfaces.IDestinationLocation'] and parameter[2][@type='java.util.Set'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> NormaliseToKioskDisplayablePathsFromStart (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// The descriptor takes and returns java/util/Set, matching the ICollection parameter
			// and result on the .NET side. Changing the collection type on either side means
			// changing this descriptor with it.
			if (id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "normaliseToKioskDisplayablePathsFromStart", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Ljava/util/Set;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/Set;");
			// The .NET collection has to become a Java Set reference before the call, because JNI
			// passes only Java references. This local reference belongs to this method and is
			// deleted once the call returns.
			IntPtr native_p1 = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (p1);
			// The start location and the path type go as their own handles, while the set goes as
			// native_p1. The returned Set reference is transferred to the JavaSet wrapper, which
			// then owns it.
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> __ret = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_normaliseToKioskDisplayablePathsFromStart_Labuzz_mapp_api_interfaces_IDestinationLocation_Ljava_util_Set_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (native_p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The delete comes only after CallObjectMethod has returned, because the Java method
			// may use the set for the whole call. Deleting it also frees its slot in the current
			// frame's local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for the orderDestinationsByDistance callback. The Func has the same
		/// five-IntPtr shape as the set method, because a collection, a location and a path type
		/// all arrive as references.
		/// </summary>
		static Delegate GetOrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Java-to-.NET entry for ordering destinations around a destination location. The
		/// parameter is read as a java.util.Collection and the result is built as a java.util.List,
		/// matching the Java signature on each side.
		/// </summary>
		static IntPtr n_OrderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection presents the incoming java.util.Collection as an ICollection without
			// taking ownership of its reference.
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The IList returned by the implementation is converted by JavaList into a local List
			// reference, which is what the Java caller expects to receive back.
			IntPtr __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).OrderDestinationsByDistance (p0, p1, p2));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='orderDestinationsByDistance' and count(parameter)=3 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='symevo.mapp.api.interfaces.IDestinationLocation'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDistance (global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// The descriptor's return type is java/util/List, so FromJniHandle below wraps the
			// result with JavaList and the .NET caller gets an IList.
			if (id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDistance", "(Ljava/util/Collection;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/List;");
			// The destinations are passed as a java.util.Collection, so JavaCollection performs
			// the conversion rather than JavaSet or JavaList. The resulting local reference is
			// owned here and is deleted after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			// p0 is sent as native_p0, the converted collection handle, while p1 and p2 go as
			// wrapped Java objects.
			global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderDestinationsByDistance_Ljava_util_Collection_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Releasing the reference as soon as the call ends stops local references from piling
			// up when this method is called repeatedly within one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for orderDestinationsByDistanceFromLocation. It differs from the method
		/// above only in taking a plain ILocation as the reference point instead of an
		/// IDestinationLocation.
		/// </summary>
		static Delegate GetOrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Callback counterpart: Java passes a destination collection, an ILocation and a path
		/// type, and the ordered list goes back through JavaList as a local reference.
		/// </summary>
		static IntPtr n_OrderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The reference point is wrapped as ILocation, matching the ILocation type in this
			// method's Java descriptor.
			Symevo.Mapp.Api.Interfaces.ILocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).OrderDestinationsByDistanceFromLocation (p0, p1, p2));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='orderDestinationsByDistanceFromLocation' and count(parameter)=3 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='symevo.mapp.api.interfaces.ILocation'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDistanceFromLocation (global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// Descriptor with a Collection, an ILocation and a PathType as inputs and a List as
			// output; its method ID is cached in a field separate from
			// orderDestinationsByDistance.
			if (id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDistanceFromLocation", "(Ljava/util/Collection;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Ljava/util/List;");
			// The collection is converted into a local Java reference owned by this method,
			// following the same lifetime rule as in OrderDestinationsByDistance.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			// The List result reference is transferred to the JavaList wrapper, so the caller
			// receives an IList that owns it.
			global::System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderDestinationsByDistanceFromLocation_Ljava_util_Collection_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Freed only after the call, since the Java method needs the collection throughout.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Delegate factory for pathExistsFrom. The bool-returning Func means the JVM receives a
		/// JNI boolean rather than a reference.
		/// </summary>
		static Delegate GetPathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Answers Java's pathExistsFrom call on a .NET implementation: two destination locations
		/// and a path type are wrapped, and the boolean answer is returned unchanged.
		/// </summary>
		static bool n_PathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The call is dispatched through ISymevoMapAPI, where pathExistsFrom is declared.
			bool __ret = ((Symevo.Mapp.Api.ISymevoMapAPI) __this).PathExistsFrom (p0, p1, p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='pathExistsFrom' and count(parameter)=3 and parameter[1][@type='symevo.mapp.api.interfaces.IDestinationLocation'] and parameter[2][@type='symevo.mapp.api.interfaces.IDestinationLocation'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe bool PathExistsFrom (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// Same caching rule as the other methods: the lookup runs only while the field is
			// IntPtr.Zero, and the descriptor's Z return pairs with CallBooleanMethod below.
			if (id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "pathExistsFrom", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z");
			// Arguments are passed in the order received, so swapping p0 and p1 here would swap
			// them for the Java method too.
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_pathExistsFrom_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

		/// <summary>
		/// Delegate factory for pathExistsFromLocation, the ILocation variant of pathExistsFrom. It
		/// keeps the same shape: five IntPtrs in and a bool out.
		/// </summary>
		static Delegate GetPathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_PathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Java-to-.NET entry for pathExistsFromLocation: both endpoints are wrapped as ILocation,
		/// and the call is forwarded to the ISymevoMapAPI implementation.
		/// </summary>
		static bool n_PathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// As in the other callbacks, the call is cast through ISymevoMapAPI, since that
			// interface declares the method.
			bool __ret = ((Symevo.Mapp.Api.ISymevoMapAPI) __this).PathExistsFromLocation (p0, p1, p2);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='pathExistsFromLocation' and count(parameter)=3 and parameter[1][@type='symevo.mapp.api.interfaces.ILocation'] and parameter[2][@type='symevo.mapp.api.interfaces.ILocation'] and parameter[3][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe bool PathExistsFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// Descriptor with two ILocation parameters and a boolean return. The method ID is
			// cached in its own field, because a JNI method ID is tied to one exact name and
			// signature.
			if (id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "pathExistsFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Z");
			bool __ret =  JNIEnv.CallBooleanMethod  (Handle, id_pathExistsFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

		/// <summary>
		/// Delegate factory for recommendedPathType. Its Func takes four IntPtrs, not five: the
		/// environment and the receiver plus two Java arguments, 2 + 2 = 4, with an IntPtr return
		/// for the path type reference.
		/// </summary>
		static Delegate GetRecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Java-to-.NET entry for recommendedPathType: a destination and a path type come in, and a
		/// path type object goes back.
		/// </summary>
		static IntPtr n_RecommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestination p0 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p1 = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle turns the returned path type wrapper into a new local
			// reference that the JVM receives as the method's result; no collection helper is
			// involved because the result is a single object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((Symevo.Mapp.Api.ISymevoMapAPI) __this).RecommendedPathType (p0, p1));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='ISymevoMobileAPI']/method[@name='recommendedPathType' and count(parameter)=2 and parameter[1][@type='symevo.mapp.api.interfaces.IDestination'] and parameter[2][@type='symevo.mapp.api.ISymevoMapAPI.PathType']]"
		public unsafe Symevo.Mapp.Api.SymevoMapAPIPathType RecommendedPathType (Symevo.Mapp.Api.Interfaces.IDestination p0, Symevo.Mapp.Api.SymevoMapAPIPathType p1)
		{
			// The descriptor returns "ISymevoMapAPI$PathType", the nested Java type. The '$'
			// must stay; a '.' would make the lookup fail.
			if (id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "recommendedPathType", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/ISymevoMapAPI$PathType;");
			// The returned object reference is wrapped as SymevoMapAPIPathType with
			// TransferLocalRef, so the wrapper takes ownership and this method keeps no handle to
			// release.
			Symevo.Mapp.Api.SymevoMapAPIPathType __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (JNIEnv.CallObjectMethod  (Handle, id_recommendedPathType_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
