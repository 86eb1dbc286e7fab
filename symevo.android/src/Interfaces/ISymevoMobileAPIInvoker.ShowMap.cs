/*
 * Bridges a set of map calls between Java objects and managed code, in both directions. Each Java
 * method is served by three members. A static getter builds and caches a delegate that Java calls.
 * A static n_ callback wraps the raw JNI handles as managed objects, runs the managed
 * implementation and hands the result back as a JNI handle or a primitive. A public method calls
 * the Java method on the wrapped object through a method ID that is looked up from class_ref once
 * and then cached. The cached delegates and method IDs live in static fields, so every invoker
 * instance shares them. Overloads with the same Java name are told apart only by their JNI
 * signature strings, and each overload has its own cache field.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	internal partial class ISymevoMobileAPIInvoker : Java.Lang.Object, Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI, ISymevoMapAPI, ISymevoDataAPI {

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the three-argument showMapWithLevel. The delegate it returns is the
		/// entry point Java reaches when it calls this method on a managed implementation.
		/// </summary>
		static Delegate GetShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			// The delegate is built on the first call and kept in a static field, so later calls
			// return the same instance. The Func has six IntPtr type arguments: the JNI
			// environment, the receiver, the three IdFor handles and the returned object handle.
			if (cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Runs when Java calls showMapWithLevel with three IdFor arguments on an object backed by
		/// managed code. Every argument arrives as a raw JNI reference.
		/// </summary>
		static IntPtr n_ShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer wraps the receiver without taking over its JNI reference, so the
			// wrapper does not become responsible for releasing it.
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each argument handle is also wrapped with DoNotTransfer, so the wrappers only borrow
			// these references while the call runs.
			Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed view is turned into a new local JNI reference, because Java can only
			// receive a reference and not the managed object itself.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowMapWithLevel (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java showMapWithLevel on the object behind Handle and wraps the returned Java
		/// view as a managed SymevoUIView.
		/// </summary>
		public Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithLevel (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1, Symevo.Common.ID.IIdFor p2)
		{
			// The method ID is looked up by name and JNI descriptor only while the cached field is
			// still zero. The descriptor lists three IdFor parameters and the view return type,
			// which selects this overload and not the four-argument one.
			if (id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "showMapWithLevel", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;");
			// TransferLocalRef gives the local reference returned by CallObjectMethod to the new
			// wrapper, which then owns it. Each argument is passed as a JValue built from its
			// managed wrapper.
			Symevo.Android.Mapp.UI.View.SymevoUIView __ret = global::Java.Lang.Object.GetObject<Symevo.Android.Mapp.UI.View.SymevoUIView> (JNIEnv.CallObjectMethod  (Handle, id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the showMapWithLevel overload that takes four IdFor arguments. It
		/// follows the same pattern as the three-argument form.
		/// </summary>
		static Delegate GetShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			// This delegate has seven IntPtr type arguments: the environment, the receiver, four
			// IdFor handles and the returned handle. That is one more than the three-argument
			// delegate.
			if (cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Java entry point for the four-argument overload. p0 to p3 keep the order in which Java
		/// passed them.
		/// </summary>
		static IntPtr n_ShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed four-argument ShowMapWithLevel and returns its result to
			// the Java caller as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowMapWithLevel (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java four-argument showMapWithLevel and wraps the view it returns.
		/// </summary>
		public Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithLevel (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1, Symevo.Common.ID.IIdFor p2, Symevo.Common.ID.IIdFor p3)
		{
			// This ID has its own cache field because its descriptor has four IdFor entries. If it
			// shared a field with the three-argument ID, the wrong Java overload would be called.
			if (id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "showMapWithLevel", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;");
			Symevo.Android.Mapp.UI.View.SymevoUIView __ret = global::Java.Lang.Object.GetObject<Symevo.Android.Mapp.UI.View.SymevoUIView> (JNIEnv.CallObjectMethod  (Handle, id_showMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for showMapWithPath, which takes two destination locations, a path type
		/// and two IdFor values.
		/// </summary>
		static Delegate GetShowMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			// The Func has eight type arguments: the environment, the receiver, five parameter
			// handles and the returned view handle. The path type is a Java object, so it also
			// travels as an IntPtr.
			if (cb_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Java entry point for showMapWithPath. All five arguments are references, including the
		/// path type.
		/// </summary>
		static IntPtr n_ShowMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// SymevoMapAPIPathType is fetched as a wrapped Java object, matching the
			// ISymevoMapAPI$PathType class named in the descriptor.
			SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p4 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p4, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ShowMapWithPath with the arguments in the order Java sent them,
			// then returns the view as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowMapWithPath (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java showMapWithPath with the start and end destinations, the path type and
		/// two IdFor values, and wraps the Java view it returns for managed code.
		/// </summary>
		public Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithPath (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, SymevoMapAPIPathType p2, Symevo.Common.ID.IIdFor p3, Symevo.Common.ID.IIdFor p4)
		{
			// The $ in ISymevoMapAPI$PathType is the JNI form of a nested class name. The
			// descriptor must match the Java method exactly, or the lookup fails.
			if (id_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "showMapWithPath", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;");
			// The five JValue arguments are built in parameter order. The new wrapper owns the
			// returned local reference.
			Symevo.Android.Mapp.UI.View.SymevoUIView __ret = global::Java.Lang.Object.GetObject<Symevo.Android.Mapp.UI.View.SymevoUIView> (JNIEnv.CallObjectMethod  (Handle, id_showMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the showMapWithPathFromLocation overload whose second argument is an
		/// IDestinationLocation.
		/// </summary>
		static Delegate GetShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			// This delegate has the same shape as the other overload's, with eight IntPtr type
			// arguments. Only the cache field and the target callback tell the two apart.
			if (cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Java entry point for the overload with an ILocation start and an IDestinationLocation
		/// end.
		/// </summary>
		static IntPtr n_ShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// p0 is wrapped as ILocation and p1 as IDestinationLocation. These types must match
			// the overload this callback serves.
			Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p4 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p4, JniHandleOwnership.DoNotTransfer);
			// C# picks the managed overload from the declared types of p0 and p1, so those local
			// declarations decide which implementation runs.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowMapWithPathFromLocation (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java showMapWithPathFromLocation with an ILocation start and an
		/// IDestinationLocation end.
		/// </summary>
		public Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithPathFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, SymevoMapAPIPathType p2, Symevo.Common.ID.IIdFor p3, Symevo.Common.ID.IIdFor p4)
		{
			// This descriptor differs from the other overload's only in its second parameter type,
			// and that difference is what makes Java select this method.
			if (id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "showMapWithPathFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;");
			Symevo.Android.Mapp.UI.View.SymevoUIView __ret = global::Java.Lang.Object.GetObject<Symevo.Android.Mapp.UI.View.SymevoUIView> (JNIEnv.CallObjectMethod  (Handle, id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for the showMapWithPathFromLocation overload that takes two ILocation
		/// values.
		/// </summary>
		static Delegate GetShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Java entry point for the overload where both ends are ILocation.
		/// </summary>
		static IntPtr n_ShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Declaring p1 as ILocation makes the managed call below bind to the two-ILocation
			// overload rather than the IDestinationLocation one.
			Symevo.Mapp.Api.Interfaces.ILocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p4 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowMapWithPathFromLocation (p0, p1, p2, p3, p4));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java showMapWithPathFromLocation with two ILocation values.
		/// </summary>
		public Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithPathFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.ILocation p1, SymevoMapAPIPathType p2, Symevo.Common.ID.IIdFor p3, Symevo.Common.ID.IIdFor p4)
		{
			// This ID has its own cache field because its descriptor names ILocation twice.
			if (id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "showMapWithPathFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;");
			Symevo.Android.Mapp.UI.View.SymevoUIView __ret = global::Java.Lang.Object.GetObject<Symevo.Android.Mapp.UI.View.SymevoUIView> (JNIEnv.CallObjectMethod  (Handle, id_showMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for supportsPositioning, which takes no arguments and returns a
		/// primitive.
		/// </summary>
		static Delegate GetSupportsPositioningHandler ()
		{
			// The Func<IntPtr, IntPtr, bool> receives only the environment and the receiver. The
			// result is a plain bool, so no handle conversion is needed on return.
			if (cb_supportsPositioning == null)
				cb_supportsPositioning = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_SupportsPositioning);
			return cb_supportsPositioning;
		}

		/// <summary>
		/// Java entry point for supportsPositioning. The bool from the managed implementation is
		/// returned to Java directly.
		/// </summary>
		static bool n_SupportsPositioning (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SupportsPositioning ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether it supports positioning.
		/// </summary>
		public bool SupportsPositioning ()
		{
			// "()Z" is the JNI descriptor for a method with no parameters that returns a boolean.
			if (id_supportsPositioning == IntPtr.Zero)
				id_supportsPositioning = JNIEnv.GetMethodID (class_ref, "supportsPositioning", "()Z");
			// CallBooleanMethod returns the primitive directly, so no wrapper is created and no
			// reference ownership is involved.
			return JNIEnv.CallBooleanMethod  (Handle, id_supportsPositioning);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler getter for calculateApproximateDistanceBetween, which takes two destination
		/// locations and a path type and returns a double.
		/// </summary>
		static Delegate GetCalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Handler ()
		{
			// The Func has six type arguments: the environment, the receiver, three parameter
			// handles and a double result. The double needs no conversion back to a handle.
			if (cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ == null)
				cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, double>) n_CalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_);
			return cb_calculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_;
		}

		/// <summary>
		/// Java entry point that computes an approximate distance in managed code. The double goes
		/// straight back to Java.
		/// </summary>
		static double n_CalculateApproximateDistanceBetween_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The path type is wrapped from a reference just like the two locations, and all three
			// use DoNotTransfer, so the wrappers do not take over the references.
			SymevoMapAPIPathType p2 = global::Java.Lang.Object.GetObject<SymevoMapAPIPathType> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Dispatched through ISymevoMapAPI, not the ISymevoMobileAPI reference itself, so
			// the call binds to the map interface's member. If this cast is removed, the call must
			// still resolve to the same CalculateApproximateDistanceBetween overload.
			double __ret = ((ISymevoMapAPI) __this).CalculateApproximateDistanceBetween (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169
	}
}
