/*
 * Bridges distance, walking-time and closest-location queries between managed code and a Java
 * object that implements the matching Java interface. Outbound, each public method looks up a JNI
 * method ID the first time it runs, stores it in a static field, and calls the Java method on this
 * wrapper's Handle. It then turns the Java result into a double or a managed wrapper. Inbound,
 * each Get…Handler method builds a delegate over a static n_ method once and caches it; the n_
 * method turns raw JNI handles into managed objects and forwards the call to the managed
 * ISymevoMobileAPI implementation. Handles that arrive from Java are borrowed and never released
 * here, while handles sent back to Java are new local references.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {

	internal partial class ISymevoMobileAPIInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI {

		/// <summary>
		/// Asks the Java object for a distance between two destination locations under the given
		/// path type. The double comes straight from the Java method, so its unit and meaning are
		/// whatever that method returns.
		/// </summary>
		public double CalculateApproximateDistanceBetween (global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// A zero ID means the method has not been resolved yet, so the lookup by name and JNI
			// descriptor runs once and later calls reuse the stored ID. The descriptor must match
			// the Java method exactly or the lookup fails. The trailing D declares a Java double
			// return, which is why CallDoubleMethod is used below.
			if (id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateDistanceBetween", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			// Each argument is wrapped in a JValue, which carries the object's JNI handle into the
			// call. The call targets this wrapper's Handle, the Java object it stands for.
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the native callback used when Java calls
		/// calculateApproximateDistanceFromLocation on a managed implementation. The delegate is
		/// stored in a static field, so it stays reachable and the same object is handed out on
		/// every later request.
		/// </summary>
		static Delegate GetCalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the n_ method so that managed exceptions are
			// handled at the JNI boundary. The Func type lists the JNIEnv pointer, the Java
			// receiver, three argument handles and the double result.
			if (cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Runs when Java invokes the method on a managed object. It receives raw handles, rebuilds
		/// managed views of the receiver and arguments, and returns the managed method's double to
		/// Java unchanged.
		/// </summary>
		static double n_CalculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer marks the handle as borrowed from the JNI call frame. The wrapper must
			// not delete it, because Java still owns that local reference.
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both location handles are unwrapped into ILocation wrappers under the same borrowed
			// ownership.
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The path type also arrives as an object handle, because the descriptor declares it
			// as a nested Java class and not as a primitive.
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatch goes through the interface, so the managed implementation behind the Java
			// object computes the value.
			double __ret = __this.CalculateApproximateDistanceFromLocation (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes plain ILocation points instead of destination locations. It therefore resolves a
		/// different Java method with its own descriptor, and its ID is cached in its own field.
		/// </summary>
		public double CalculateApproximateDistanceFromLocation (global::Symevo.Mapp.Api.Interfaces.ILocation p0, global::Symevo.Mapp.Api.Interfaces.ILocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateDistanceFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			// The Java double is passed back as is, with no conversion or range check on the
			// managed side.
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_calculateApproximateDistanceFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Inbound hook for the walking-time query over two destination locations. It follows the
		/// same create-once, cache-in-static pattern as the distance handler.
		/// </summary>
		static Delegate GetCalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Converts the receiver and both destination-location handles without taking ownership,
		/// then hands the managed walking-time result back to Java as a double.
		/// </summary>
		static double n_CalculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateApproximateWalkingTimeBetween (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound walking-time query. It has the same Java signature shape as the distance query,
		/// two objects plus a path type returning a double, but binds to
		/// calculateApproximateWalkingTimeBetween.
		/// </summary>
		public double CalculateApproximateWalkingTimeBetween (global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// On the first call the ID is zero and the lookup runs. On a second call the stored ID
			// is nonzero and the lookup is skipped, so each later call costs only the JNI
			// invocation.
			if (id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateWalkingTimeBetween", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_calculateApproximateWalkingTimeBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Inbound hook for the walking-time query between two ILocation points. Its delegate type
		/// is the same as the other double-returning handlers, so only the target n_ method
		/// differs.
		/// </summary>
		static Delegate GetCalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Bridges Java's calculateApproximateWalkingTimeFromLocation call to the managed
		/// implementation, unwrapping all three handles as borrowed references.
		/// </summary>
		static double n_CalculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculateApproximateWalkingTimeFromLocation (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound walking-time query between two ILocation points. Its descriptor differs from
		/// the destination-location variant only in its argument types, so the two must not share
		/// an ID.
		/// </summary>
		public double CalculateApproximateWalkingTimeFromLocation (global::Symevo.Mapp.Api.Interfaces.ILocation p0, global::Symevo.Mapp.Api.Interfaces.ILocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "calculateApproximateWalkingTimeFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)D");
			// CallDoubleMethod matches the D return in the descriptor above. Using a call variant
			// for a different return type would read the wrong kind of JNI result.
			double __ret = JNIEnv.CallDoubleMethod  (((global::Java.Lang.Object) this).Handle, id_calculateApproximateWalkingTimeFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2));
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Hook for the set-based search. Its delegate returns IntPtr rather than double, because
		/// the Java method returns an object reference.
		/// </summary>
		static Delegate GetFindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Inbound side of the set search. The Java Set handle is exposed as a managed ICollection,
		/// the managed implementation runs the query, and the chosen destination location goes back
		/// to Java as a JNI handle.
		/// </summary>
		static IntPtr n_FindClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet.FromJniHandle with DoNotTransfer gives a managed collection view over the
			// Java set without taking ownership of the caller's reference.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0 = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference for the managed result, and Java
			// receives it as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestDestLocationOf (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound set search. The managed collection is first marshalled into a Java Set, because
		/// the Java signature takes java.util.Set. The returned reference is wrapped as an
		/// IDestinationLocation.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestDestLocationOf (global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0, global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			// The descriptor ends in an object type, not D, so the call below uses
			// CallObjectMethod and wraps the handle it returns.
			if (id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestDestLocationOf", "(Ljava/util/Set;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			// ToLocalJniHandle produces a Java-side set for p0 as a local reference. This method
			// owns that reference and has to release it.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (p0);
			// TransferLocalRef hands the returned local reference to the wrapper that GetObject
			// produces, so the wrapper takes ownership of it rather than leaving it behind.
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_findClosestDestLocationOf_Ljava_util_Set_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The set's local reference is deleted only after CallObjectMethod returns, because
			// Java reads the set during the call. JNI limits local references per frame, so
			// keeping it would use up one slot on each call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Hook for the set search measured from a plain ILocation. Like the other object-returning
		/// handlers, its delegate yields an IntPtr.
		/// </summary>
		static Delegate GetFindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Inbound set search from an ILocation. It mirrors the destination-location variant, with
		/// only the type of the second argument changed.
		/// </summary>
		static IntPtr n_FindClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java set is viewed as an ICollection of destination locations without taking
			// ownership, like the other borrowed handles here.
			global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0 = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java through a fresh local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestDestLocationToLocation (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Outbound set search from an ILocation. It marshals the collection, calls the Java
		/// method, adopts the returned reference and then frees the temporary set, in that order.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestDestLocationToLocation (global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> p0, global::Symevo.Mapp.Api.Interfaces.ILocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestDestLocationToLocation", "(Ljava/util/Set;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			// A temporary Java set is created for this call only, and the line after the call
			// releases it.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (p0);
			// Java receives the handle of the temporary set as its first argument. The result's
			// local reference becomes owned by the returned wrapper.
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_findClosestDestLocationToLocation_Ljava_util_Set_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Releasing the set after the call keeps local references from building up when this
			// method is called many times from the same native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Hook for the closest-location query on a single IDestination. Its delegate returns an
		/// object handle, like the set-based searches.
		/// </summary>
		static Delegate GetFindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Bridges Java's findClosestLocationOf call. It unwraps the destination, the reference
		/// destination location and the path type, then returns the managed answer as a local
		/// reference.
		/// </summary>
		static IntPtr n_FindClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first argument is a single IDestination, not a Set, so GetObject is used here
			// instead of JavaSet.FromJniHandle.
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestLocationOf (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes a single IDestination instead of a collection, so no Set marshalling or
		/// local-reference cleanup is needed. Only the returned reference is adopted through
		/// TransferLocalRef.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestinationLocation FindClosestLocationOf (global::Symevo.Mapp.Api.Interfaces.IDestination p0, global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, global::Symevo.Mapp.Api.SymevoMapAPIPathType p2)
		{
			if (id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == IntPtr.Zero)
				id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNIEnv.GetMethodID (class_ref, "findClosestLocationOf", "(Labuzz/mapp/api/interfaces/IDestination;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;)Labuzz/mapp/api/interfaces/IDestinationLocation;");
			// The JValue arguments carry the existing handles of p0 and p1. No temporary
			// references are created, so there is nothing to delete after the call.
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_findClosestLocationOf_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Hook for the closest-location query from a plain ILocation. The delegate is created once
		/// and then reused from its static field.
		/// </summary>
		static Delegate GetFindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			if (cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_FindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_findClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Inbound counterpart for findClosestLocationToLocation. It unwraps the destination, the
		/// ILocation and the path type as borrowed handles, then runs the managed query.
		/// </summary>
		static IntPtr n_FindClosestLocationToLocation_Labuzz_mapp_api_interfaces_IDestination_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The destination handle is resolved the same way as in the destination-location
			// variant. Only the type of the second argument differs between the two.
			global::Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, which becomes the return
			// value Java sees for this call.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindClosestLocationToLocation (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169
	}
}
