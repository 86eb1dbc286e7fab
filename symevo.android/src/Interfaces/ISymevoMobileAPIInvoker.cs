/*
 * Forwards calls on the mobile API interface to a Java object over JNI, and routes calls that Java
 * makes back into managed implementations. Each outbound method looks up its JNI method ID on
 * first use, caches it in a field checked against IntPtr.Zero, and invokes it on this wrapper's
 * Handle. Each static n_ method receives raw JNI handles from Java, wraps them as managed objects
 * without taking ownership, and calls the matching interface method. Each Get...Handler method
 * builds the delegate for its n_ method once and caches it in a static field. Managed strings
 * become Java strings created just before a call and released just after it.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	internal partial class ISymevoMobileAPIInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI {

		/// <summary>
		/// Signature "()V" means no arguments and a void return, so CallVoidMethod is the matching
		/// JNI call.
		/// </summary>
		public void OnDestroy ()
		{
			// IntPtr.Zero marks an ID not yet looked up, so GetMethodID against class_ref runs
			// once and later calls reuse the cached ID.
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetMethodID (class_ref, "onDestroy", "()V");
			// Dispatches on the Java object behind Handle, so the Java override of onDestroy runs,
			// not a managed one.
			JNIEnv.CallVoidMethod  (Handle, id_onDestroy);
		}


#pragma warning disable 0169
		/// <summary>
		/// The delegate is stored in a static field so one instance is built and stays reachable
		/// for as long as Java may call through it; building it again each time would leave earlier
		/// copies open to garbage collection.
		/// </summary>
		static Delegate GetOnPauseHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_OnPause so it can be passed to the Java
			// runtime as a native callback taking the JNI environment and the calling object.
			if (cb_onPause == null)
				cb_onPause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPause);
			return cb_onPause;
		}

		/// <summary>
		/// Entry point when Java calls onPause on a managed peer: native__this is the calling Java
		/// object, resolved to its managed instance.
		/// </summary>
		static void n_OnPause (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the wrapper
			// must not delete it.
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPause ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same lazy method ID cache as OnDestroy, with its own field and the Java name
		/// "onPause".
		/// </summary>
		public void OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetMethodID (class_ref, "onPause", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onPause);
		}


#pragma warning disable 0169
		/// <summary>
		/// Same caching pattern as GetOnPauseHandler, for the onResume callback.
		/// </summary>
		static Delegate GetOnResumeHandler ()
		{
			if (cb_onResume == null)
				cb_onResume = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResume);
			return cb_onResume;
		}

		/// <summary>
		/// Resolves the Java caller to its managed instance and forwards to OnResume; no arguments
		/// or return value cross the boundary.
		/// </summary>
		static void n_OnResume (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnResume ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up "onResume" with signature "()V" once, then calls it on the Java object.
		/// </summary>
		public void OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetMethodID (class_ref, "onResume", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onResume);
		}


#pragma warning disable 0169
		/// <summary>
		/// The delegate type Action&lt;IntPtr, IntPtr, IntPtr&gt; matches a Java void method with
		/// one object argument: environment, calling object, argument.
		/// </summary>
		static Delegate GetRegisterLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_Handler ()
		{
			if (cb_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ == null)
				cb_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_);
			return cb_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_;
		}

		/// <summary>
		/// native_p0 is a Java callback object; it is wrapped as an ILocationClickCallback before
		/// being handed to the managed implementation.
		/// </summary>
		static void n_RegisterLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Like the caller reference, the argument reference is not owned by this method and is
			// left for the JNI caller to release.
			global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterLocationClickCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature must match the Java method exactly: one parameter of the callback
		/// interface type and "V" for void, or GetMethodID finds nothing.
		/// </summary>
		public void RegisterLocationClickCallback (global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback p0)
		{
			if (id_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ == IntPtr.Zero)
				id_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ = JNIEnv.GetMethodID (class_ref, "registerLocationClickCallback", "(Labuzz/mapp/api/interfaces/ILocationClickCallback;)V");
			// The callback passes through as a JValue built from the managed wrapper, which
			// carries its underlying Java reference.
			JNIEnv.CallVoidMethod  (Handle, id_registerLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_, new JValue (p0));
		}


#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate that lets Java reach n_RegisterMapLevelChangeCallback.
		/// </summary>
		static Delegate GetRegisterMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_Handler ()
		{
			if (cb_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ == null)
				cb_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_);
			return cb_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_;
		}

		/// <summary>
		/// Wraps the Java callback argument as an IMapLevelChangeCallback and forwards it to the
		/// managed registration method.
		/// </summary>
		static void n_RegisterMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMapLevelChangeCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Registers the map level change callback on the Java object; the callback is passed as
		/// its existing Java reference, so no local reference is created or freed here.
		/// </summary>
		public void RegisterMapLevelChangeCallback (global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback p0)
		{
			if (id_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ == IntPtr.Zero)
				id_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ = JNIEnv.GetMethodID (class_ref, "registerMapLevelChangeCallback", "(Labuzz/mapp/api/interfaces/IMapLevelChangeCallback;)V");
			JNIEnv.CallVoidMethod  (Handle, id_registerMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_, new JValue (p0));
		}


#pragma warning disable 0169
		/// <summary>
		/// Same delegate caching as the other handlers, for marker click callback registration.
		/// </summary>
		static Delegate GetRegisterMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_Handler ()
		{
			if (cb_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ == null)
				cb_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RegisterMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_);
			return cb_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_;
		}

		/// <summary>
		/// Resolves both the calling object and the marker click callback argument from borrowed
		/// JNI references before forwarding.
		/// </summary>
		static void n_RegisterMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IMarkerClickCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMarkerClickCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RegisterMarkerClickCallback (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the marker click callback to the Java method "registerMarkerClickCallback" with
		/// signature taking one callback object and returning void.
		/// </summary>
		public void RegisterMarkerClickCallback (global::Symevo.Mapp.Api.Interfaces.IMarkerClickCallback p0)
		{
			if (id_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ == IntPtr.Zero)
				id_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ = JNIEnv.GetMethodID (class_ref, "registerMarkerClickCallback", "(Labuzz/mapp/api/interfaces/IMarkerClickCallback;)V");
			JNIEnv.CallVoidMethod  (Handle, id_registerMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_, new JValue (p0));
		}


#pragma warning disable 0169
		/// <summary>
		/// Uses Func&lt;..., bool&gt; instead of Action because the Java method returns a boolean
		/// that the native callback must hand back.
		/// </summary>
		static Delegate GetRemoveLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_Handler ()
		{
			if (cb_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ == null)
				cb_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_);
			return cb_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_;
		}

		/// <summary>
		/// The bool returned by the managed RemoveLocationClickCallback becomes the JNI return
		/// value seen by the Java caller.
		/// </summary>
		static bool n_RemoveLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveLocationClickCallback (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A trailing "Z" in the JNI signature means a boolean return, so CallBooleanMethod is used
		/// and its result is returned unchanged.
		/// </summary>
		public bool RemoveLocationClickCallback (global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback p0)
		{
			if (id_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ == IntPtr.Zero)
				id_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_ = JNIEnv.GetMethodID (class_ref, "removeLocationClickCallback", "(Labuzz/mapp/api/interfaces/ILocationClickCallback;)Z");
			// The result comes straight from the Java method; this wrapper adds no meaning of its
			// own to true or false.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_removeLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_, new JValue (p0));
			return __ret;
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for removeMapLevelChangeClickCallback; the Java name includes
		/// "Click" while the register method's name does not, and both strings must match the Java
		/// names exactly.
		/// </summary>
		static Delegate GetRemoveMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_Handler ()
		{
			if (cb_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ == null)
				cb_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_);
			return cb_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_;
		}

		/// <summary>
		/// Forwards the wrapped map level change callback to the managed removal method and returns
		/// its boolean to Java.
		/// </summary>
		static bool n_RemoveMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveMapLevelChangeClickCallback (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up "removeMapLevelChangeClickCallback" with a boolean return and calls it with the
		/// callback's Java reference.
		/// </summary>
		public bool RemoveMapLevelChangeClickCallback (global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback p0)
		{
			if (id_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ == IntPtr.Zero)
				id_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_ = JNIEnv.GetMethodID (class_ref, "removeMapLevelChangeClickCallback", "(Labuzz/mapp/api/interfaces/IMapLevelChangeCallback;)Z");
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_removeMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_, new JValue (p0));
			return __ret;
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the String-argument method; a Java string arrives as a plain
		/// object handle.
		/// </summary>
		static Delegate GetRemoveMapMarkerWithID_Ljava_lang_String_Handler ()
		{
			if (cb_removeMapMarkerWithID_Ljava_lang_String_ == null)
				cb_removeMapMarkerWithID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveMapMarkerWithID_Ljava_lang_String_);
			return cb_removeMapMarkerWithID_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string to a managed string before forwarding the call.
		/// </summary>
		static void n_RemoveMapMarkerWithID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString copies the Java string's characters into a new managed string;
			// DoNotTransfer leaves the Java reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMapMarkerWithID (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed strings have no Java reference, so one must be created for the call and released
		/// after it.
		/// </summary>
		public void RemoveMapMarkerWithID (string p0)
		{
			if (id_removeMapMarkerWithID_Ljava_lang_String_ == IntPtr.Zero)
				id_removeMapMarkerWithID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeMapMarkerWithID", "(Ljava/lang/String;)V");
			// JNIEnv.NewString creates a local Java string reference from p0 for use as the
			// argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod  (Handle, id_removeMapMarkerWithID_Ljava_lang_String_, new JValue (native_p0));
			// Frees the local reference once the call returns, so repeated calls from the same
			// native frame do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
		}


#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for removing a marker click callback, typed to return a boolean.
		/// </summary>
		static Delegate GetRemoveMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_Handler ()
		{
			if (cb_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ == null)
				cb_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_);
			return cb_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_;
		}

		/// <summary>
		/// Wraps the marker click callback argument and returns the managed removal result to the
		/// Java caller.
		/// </summary>
		static bool n_RemoveMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IMarkerClickCallback p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMarkerClickCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveMarkerClickCallback (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls "removeMarkerClickCallback" with signature ending in "Z" and returns the Java
		/// method's boolean.
		/// </summary>
		public bool RemoveMarkerClickCallback (global::Symevo.Mapp.Api.Interfaces.IMarkerClickCallback p0)
		{
			if (id_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ == IntPtr.Zero)
				id_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_ = JNIEnv.GetMethodID (class_ref, "removeMarkerClickCallback", "(Labuzz/mapp/api/interfaces/IMarkerClickCallback;)Z");
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_removeMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_, new JValue (p0));
			return __ret;
		}


#pragma warning disable 0169
		/// <summary>
		/// Five IntPtr parameters: environment, calling object, two strings and a callback object.
		/// </summary>
		static Delegate GetRetrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_Handler ()
		{
			if (cb_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_ == null)
				cb_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_);
			return cb_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_;
		}

		/// <summary>
		/// The two string handles are copied into managed strings, and the callback handle is
		/// wrapped as an IRetrieveSharedLocationCallback, before forwarding.
		/// </summary>
		static void n_RetrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.RetrieveSharedLocation (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// The result is delivered through p2 rather than returned, as the "V" return in the JNI
		/// signature shows.
		/// </summary>
		public void RetrieveSharedLocation (string p0, string p1, global::Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback p2)
		{
			if (id_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_ == IntPtr.Zero)
				id_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_ = JNIEnv.GetMethodID (class_ref, "retrieveSharedLocation", "(Ljava/lang/String;Ljava/lang/String;Labuzz/mapp/api/interfaces/IRetrieveSharedLocationCallback;)V");
			// Two local Java strings are created, one per string argument, and each is deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod  (Handle, id_retrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Only the references created here are freed; p2's reference belongs to its managed
			// wrapper and is left alone.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}


#pragma warning disable 0169
		/// <summary>
		/// The delegate has seven IntPtr parameters: environment, calling object, a location, three
		/// strings and a callback.
		/// </summary>
		static Delegate GetShareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_Handler ()
		{
			if (cb_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_ == null)
				cb_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_);
			return cb_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_;
		}

		/// <summary>
		/// Argument order is kept exactly: p0 is the location, p1 to p3 are strings, p4 is the
		/// share callback.
		/// </summary>
		static void n_ShareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, IntPtr native_p4)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback p4 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.ShareLocation (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// The location and callback pass through as their existing Java references; only the three
		/// strings need new ones.
		/// </summary>
		public void ShareLocation (global::Symevo.Mapp.Api.Interfaces.ILocation p0, string p1, string p2, string p3, global::Symevo.Mapp.Api.Interfaces.IShareLocationCallback p4)
		{
			if (id_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_ == IntPtr.Zero)
				id_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_ = JNIEnv.GetMethodID (class_ref, "shareLocation", "(Labuzz/mapp/api/interfaces/ILocation;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Labuzz/mapp/api/interfaces/IShareLocationCallback;)V");
			// For example, three string arguments produce three local references, matched by the
			// three DeleteLocalRef calls after the call.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			// JValue arguments must follow the order of the JNI signature: location, three
			// strings, callback.
			JNIEnv.CallVoidMethod  (Handle, id_shareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3), new JValue (p4));
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			JNIEnv.DeleteLocalRef (native_p3);
		}


#pragma warning disable 0169
		/// <summary>
		/// The delegate returns an IntPtr because the Java method returns an object, passed back to
		/// Java as a JNI handle.
		/// </summary>
		static Delegate GetShowMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Wraps the three ID arguments and the destination, calls the managed method, and turns
		/// the returned view into a JNI reference for Java.
		/// </summary>
		static IntPtr n_ShowMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle gives the Java caller a local reference to the managed
			// result's Java object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowMapWithDestination (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns a managed view object wrapping the Java object that showMapWithDestination
		/// returns.
		/// </summary>
		public global::Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithDestination (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, global::Symevo.Common.ID.IIdFor p2, global::Symevo.Common.ID.IIdFor p3)
		{
			if (id_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "showMapWithDestination", "(Labuzz/common/id/IdFor;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;");
			// TransferLocalRef hands the local reference returned by CallObjectMethod to
			// GetObject, which takes ownership of it, so this method does not delete it.
			global::Symevo.Android.Mapp.UI.View.SymevoUIView __ret = global::Java.Lang.Object.GetObject<global::Symevo.Android.Mapp.UI.View.SymevoUIView> (JNIEnv.CallObjectMethod  (Handle, id_showMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
