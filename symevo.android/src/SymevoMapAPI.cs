/*
 * Lets .NET code call a Java object that implements the map API through JNI, and lets Java call
 * back into a managed implementation of the same interface. Outbound calls go through the public
 * methods and properties: each looks up a Java method ID against class_ref on its first use, keeps
 * it in a field, and invokes it on this object's Handle, passing arguments as JValue and wrapping
 * returned references as managed peers. Inbound calls arrive at the static n_ methods, which the
 * Get...Handler methods expose as delegates built once and then reused; each n_ method turns raw
 * JNI handles into managed objects and forwards to the ISymevoMapAPI implementation. class_ref is
 * read by every method-ID lookup and is released in Dispose.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Symevo.Mapp.Api
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']"
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/implements[@name='ISymevoDataAPI']"
	internal partial class ISymevoMapAPIInvoker : global::Java.Lang.Object, ISymevoMapAPI {

		/// <summary>
		/// Returns the managed peer for a Java handle. The transfer argument tells the runtime who
		/// owns the incoming reference (kept by the caller, or handed over as a local or global
		/// ref), so callers choose it to match where the handle came from.
		/// </summary>
		public static ISymevoMapAPI GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISymevoMapAPI> (handle, transfer);
		}

		/// <summary>
		/// Checks that handle refers to an instance of the Java type held in java_class_ref and
		/// returns the same handle, so the check can be written inline wherever a handle is passed
		/// on. A handle of any other Java class raises InvalidCastException naming both the actual
		/// Java class and the expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.ISymevoMapAPI"));
			return handle;
		}

		/// <summary>
		/// Releases the global reference to the Java class before the base disposal runs. Setting
		/// class_ref to zero after deleting it means a second Dispose skips DeleteGlobalRef instead
		/// of freeing the same global reference twice. Method-ID lookups read class_ref, which is
		/// zero once this has run.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate through which Java reaches n_CalculateApproximateDistanceBetween
		/// only on the first request, then returns the one held in the cb_ field. The Func shape
		/// lists five pointers (the JNI environment, the Java this, and three arguments) followed
		/// by a double result, matching the parameters of the native entry point.
		/// </summary>
		static Delegate GetCalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Entry point for Java calling this method on a managed implementation. Each handle is
		/// turned into its managed peer with DoNotTransfer because these references belong to the
		/// calling JNI frame and are released by Java when the native call returns. The double
		/// result needs no conversion and goes back to Java as is.
		/// </summary>
		static double n_CalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateApproximateDistanceBetween (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java method on the wrapped object. The method ID is looked up by name and JNI
		/// signature once and then reused. The signature takes two destination locations and a path
		/// type and ends in D, the JNI code for a double return, which is why CallDoubleMethod is
		/// used. Each managed argument is passed as a JValue built from its Java handle.
		/// </summary>
		public double CalculateApproximateDistanceBetween (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateDistanceBetween", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			double __ret = JNIEnv.CallDoubleMethod  (Handle, id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Same pattern as the distance handler above: the delegate is created on the first request
		/// and returned from the cb_ field afterwards, here for the ILocation-based distance
		/// callback.
		/// </summary>
		static Delegate GetCalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Both endpoints arrive as ILocation handles rather than destination locations. They and
		/// the path type are borrowed with DoNotTransfer, so no reference is deleted here.
		/// </summary>
		static double n_CalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateApproximateDistanceFromLocation (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Differs from CalculateApproximateDistanceBetween only in the Java method name and in
		/// taking ILocation endpoints, so it keeps its own method ID. A signature string that does
		/// not match the Java declaration makes GetMethodID fail at the first call.
		/// </summary>
		public double CalculateApproximateDistanceFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateDistanceFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			double __ret = JNIEnv.CallDoubleMethod  (Handle, id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the walking-time delegate once and returns the same one on every later request;
		/// its Func shape again ends in double.
		/// </summary>
		static Delegate GetCalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Borrows the two destination locations and the path type from the Java caller, then
		/// forwards them in the same order to the managed implementation.
		/// </summary>
		static double n_CalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateApproximateWalkingTimeBetween (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns whatever double the Java side computes for walking time between two destination
		/// locations. Nothing here converts units or rounds, so the value keeps the units of the
		/// Java implementation.
		/// </summary>
		public double CalculateApproximateWalkingTimeBetween (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateWalkingTimeBetween", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			double __ret = JNIEnv.CallDoubleMethod  (Handle, id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the ILocation-based walking-time callback on the first request
		/// and returns the same one afterwards.
		/// </summary>
		static Delegate GetCalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Same borrowing as the other callbacks. Each of the three handles is wrapped with
		/// DoNotTransfer, and the double from the managed implementation returns unchanged.
		/// </summary>
		static double n_CalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateApproximateWalkingTimeFromLocation (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses its own method ID, looked up once under the ILocation signature. The call returns a
		/// JNI double, so CallDoubleMethod is used as for the other time and distance methods.
		/// </summary>
		public double CalculateApproximateWalkingTimeFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateWalkingTimeFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			double __ret = JNIEnv.CallDoubleMethod  (Handle, id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the closest-destination delegate once and reuses it. Unlike the handlers above,
		/// its Func ends in IntPtr, because the result is an object reference handed back to Java
		/// rather than a double.
		/// </summary>
		static Delegate GetFindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// p0 arrives as a java.util.Set and is exposed as an ICollection through JavaSet without
		/// taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_FindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0 = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference for the return value,
			// since the peer's own reference stays with the peer and Java receives its result as a
			// reference created for this call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestDestLocationOf (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the managed collection as a Java Set before the call, because the JNI signature
		/// requires java.util.Set. The local reference made for it must stay valid for the whole of
		/// CallObjectMethod, which is why it is deleted only afterwards.
		/// </summary>
		public Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestDestLocationOf (ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestDestLocationOf", "(Ljava/util/Set;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			// ToLocalJniHandle gives this method a local reference it is responsible for, which is
			// why it deletes that reference itself below.
			IntPtr native_p0 = JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (p0);
			// TransferLocalRef hands the returned local reference to the wrapper, so the caller
			// does not delete it.
			Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (Handle, id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Only the argument set is freed here. p1 and p2 were passed through their existing
			// handles and stay owned by their managed peers.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the ILocation variant of the closest-destination callback once
		/// and returns it on every later request.
		/// </summary>
		static Delegate GetFindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Borrows the set, the reference location and the path type from the Java caller. The
		/// managed result then leaves through a fresh local reference, as in the
		/// IDestinationLocation variant.
		/// </summary>
		static IntPtr n_FindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0 = global::Android.Runtime.JavaSet<Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestDestLocationToLocation (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getAllTenants again; only the method ID is kept, so two reads can
		/// return different list objects. The returned local reference goes to JavaList with
		/// TransferLocalRef, which makes the wrapper its owner.
		/// </summary>
		public IList<Symevo.Mapp.Api.Interfaces.IDestination> AllTenants {
			get {
				if (id_getAllTenants == IntPtr.Zero)
					id_getAllTenants = JNIEnv.GetMethodID (class_ref, "getAllTenants", "()Ljava/util/List;");
				return JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getAllTenants), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java method is declared to return the class IdFor, and the returned reference is
		/// wrapped as the IIdFor interface, with the wrapper taking ownership of the local
		/// reference.
		/// </summary>
		public Symevo.Common.ID.IIdFor DefaultLanguageID {
			get {
				if (id_getDefaultLanguageID == IntPtr.Zero)
					id_getDefaultLanguageID = JNIEnv.GetMethodID (class_ref, "getDefaultLanguageID", "()Labuzz/common/id/IdFor;");
				return global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (Handle, id_getDefaultLanguageID), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Fetched from Java on every read, like AllTenants, and exposed as a list typed as
		/// ILanguage.
		/// </summary>
		public IList<Symevo.Mapp.Api.Base.ILanguage> Languages {
			get {
				if (id_getLanguages == IntPtr.Zero)
					id_getLanguages = JNIEnv.GetMethodID (class_ref, "getLanguages", "()Ljava/util/List;");
				return JavaList<Symevo.Mapp.Api.Base.ILanguage>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Exposed as an untyped ISortedSet, so callers cast its elements themselves. The order is
		/// whatever the Java set defines.
		/// </summary>
		public Java.Util.ISortedSet Levels {
			get {
				if (id_getLevels == IntPtr.Zero)
					id_getLevels = JNIEnv.GetMethodID (class_ref, "getLevels", "()Ljava/util/SortedSet;");
				return global::Java.Lang.Object.GetObject<Java.Util.ISortedSet> (JNIEnv.CallObjectMethod (Handle, id_getLevels), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as Levels: one method ID looked up on first use, a new Java call on every
		/// read, and an untyped sorted set whose local reference the wrapper owns.
		/// </summary>
		public Java.Util.ISortedSet UpcomingOccasions {
			get {
				if (id_getUpcomingOccasions == IntPtr.Zero)
					id_getUpcomingOccasions = JNIEnv.GetMethodID (class_ref, "getUpcomingOccasions", "()Ljava/util/SortedSet;");
				return global::Java.Lang.Object.GetObject<Java.Util.ISortedSet> (JNIEnv.CallObjectMethod (Handle, id_getUpcomingOccasions), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
