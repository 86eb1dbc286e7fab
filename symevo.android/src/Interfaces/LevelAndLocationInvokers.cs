/*
 * Wraps Java objects that implement five map-related Java interfaces so managed code can use them
 * through the matching C# interfaces, and lets Java call managed implementations of the same
 * interfaces. Each invoker checks in its constructor that the JNI handle is an instance of its
 * Java interface. It then keeps a global reference to the object's runtime class, which every
 * getter and method uses to look up and cache its JNI method ID on first use. Managed-to-Java
 * calls go through JNIEnv call functions on the wrapped handle, while the static n_ methods run
 * the other way: they wrap raw JNI pointers, call the managed implementation and convert its
 * result back to a JNI handle. Dispose releases the class reference before the base object is
 * disposed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;


using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	/// <summary>
	/// Managed wrapper for a Java object implementing the ILevel Java interface; every property
	/// forwards to the Java object, and ExtID and ObjectID also satisfy IObjectWithExternalID and
	/// IObjectWithObjectID.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILevel", DoNotGenerateAcw=true)]
	internal class ILevelInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ILevel, global::Symevo.Mapp.Api.Base.IObjectWithExternalID, global::Symevo.Mapp.Api.Base.IObjectWithObjectID {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface; all
		/// method IDs below are resolved against it, and it stays valid until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the Java interface itself, looked up once per type and used only by Validate to
		/// check incoming handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ILevel");

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// InvalidCastException before the base object takes ownership of it under the given
		/// transfer mode.
		/// </summary>
		public ILevelInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame; promoting it to a global reference lets later calls from other frames use it,
			// and deleting the local one at once keeps the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object)(this)).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The base class reads ThresholdClass and ThresholdType to learn which Java class and
		/// which managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILevelInvoker); }
		}

		/// <summary>
		/// Each method ID starts as IntPtr.Zero and is filled on the first read; zero is the only
		/// sign that the lookup has not happened yet, after which the cached ID is reused.
		/// </summary>
		IntPtr id_hasDisplayableMap;
		public unsafe bool HasDisplayableMap {
			get {
				// GetMethodID on the concrete class finds its implementation of the interface
				// method; "()Z" means no arguments and a Java boolean result.
				if (id_hasDisplayableMap == IntPtr.Zero)
					id_hasDisplayableMap = JNIEnv.GetMethodID (class_ref, "hasDisplayableMap", "()Z");
				// The call goes to the wrapped object's handle, while class_ref only served to
				// resolve the method ID.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasDisplayableMap);
			}
		}

		IntPtr id_getLongName;
		public unsafe string LongName {
			get {
				if (id_getLongName == IntPtr.Zero)
					id_getLongName = JNIEnv.GetMethodID (class_ref, "getLongName", "()Ljava/lang/String;");
				// The Java method hands back a new local string reference; TransferLocalRef lets
				// GetString convert it to a .NET string and release that reference, so repeated
				// reads do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLongName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getShortName;
		public unsafe string ShortName {
			get {
				if (id_getShortName == IntPtr.Zero)
					id_getShortName = JNIEnv.GetMethodID (class_ref, "getShortName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getShortName), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getExtID;
		public unsafe string ExtID {
			get {
				if (id_getExtID == IntPtr.Zero)
					id_getExtID = JNIEnv.GetMethodID (class_ref, "getExtID", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getExtID), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getObjectID;
		public unsafe global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// The returned Java object is wrapped as IIdFor, or its existing managed wrapper
				// is reused, and ownership of the local reference passes to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_hasDisplayableMap;
		/// <summary>
		/// Entry point for Java calling a managed ILevel implementation: the JNI environment and
		/// the Java this-pointer arrive as raw handles, and DoNotTransfer leaves ownership of the
		/// handle with the JNI caller.
		/// </summary>
		static bool n_HasDisplayableMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILevel __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasDisplayableMap;
		}
		/// <summary>
		/// Creates the JNI-callable delegate for n_HasDisplayableMap once and stores it in a static
		/// field, so every later request returns the same delegate and it stays referenced while
		/// Java may call it.
		/// </summary>
		static Delegate GetHasDisplayableMapHandler ()
		{
			if (cb_hasDisplayableMap == null) {
				cb_hasDisplayableMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasDisplayableMap);
			}
			return cb_hasDisplayableMap;
		}

		static Delegate cb_getLongName;
#pragma warning disable 0169
		static IntPtr n_GetLongName (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILevel __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value and returns it as a local
			// reference, which becomes the Java method's result.
			return JNIEnv.NewString (__this.LongName);
		}
#pragma warning restore 0169
		static Delegate GetGetLongNameHandler ()
		{
			if (cb_getLongName == null) {
				cb_getLongName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLongName);
			}
			return cb_getLongName;
		}

		static Delegate cb_getShortName;
#pragma warning disable 0169
		static IntPtr n_GetShortName (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILevel __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShortName);
		}
#pragma warning restore 0169
		static Delegate GetGetShortNameHandler ()
		{
			if (cb_getShortName == null) {
				cb_getShortName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortName);
			}
			return cb_getShortName;
		}

		static Delegate cb_getExtID;
#pragma warning disable 0169
		static IntPtr n_GetExtID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILevel __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExtID);
		}
#pragma warning restore 0169
		static Delegate GetGetExtIDHandler ()
		{
			if (cb_getExtID == null) {
				cb_getExtID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtID);
			}
			return cb_getExtID;
		}

		static Delegate cb_getObjectID;
#pragma warning disable 0169
		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILevel __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java peer of the managed
			// ObjectID value.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}
#pragma warning restore 0169
		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null) {
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			}
			return cb_getObjectID;
		}

		/// <summary>
		/// Hides the base GetObject so callers get the result already typed as ILevel; it finds or
		/// creates the managed wrapper for the handle under the given ownership mode.
		/// </summary>
		public static new global::Symevo.Mapp.Api.Interfaces.ILevel GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (handle, transfer);
		}

		/// <summary>
		/// Example: a handle to an object whose class does not implement the interface fails
		/// IsInstanceOf, and the exception message names that object's actual class and the
		/// expected interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ILevel"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion so a second Dispose skips DeleteGlobalRef; it is
		/// released before base.Dispose, which deals with the wrapped object's own handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
	/// <summary>
	/// Managed wrapper for a Java ILinkToDestinations object, built, checked and disposed the same
	/// way as ILevelInvoker, with a single Destinations property.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILinkToDestinations", DoNotGenerateAcw=true)]
	internal class ILinkToDestinationsInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ILinkToDestinations {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ILinkToDestinations");

		/// <summary>
		/// Same order as the other invokers: type check first, then the class global reference,
		/// then release of the local class reference.
		/// </summary>
		public ILinkToDestinationsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object)(this)).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILinkToDestinationsInvoker); }
		}

		IntPtr id_getDestinations;
		/// <summary>
		/// The Java method is declared to return java.util.Set, and the result is exposed as an
		/// ICollection through a JavaSet built from the returned handle, which takes over the local
		/// reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> Destinations {
			get {
				if (id_getDestinations == IntPtr.Zero)
					id_getDestinations = JNIEnv.GetMethodID (class_ref, "getDestinations", "()Ljava/util/Set;");
				return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getDestinations), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDestinations;
#pragma warning disable 0169
		/// <summary>
		/// Reverse direction: the managed implementation's collection is turned into a Java Set
		/// local handle by JavaSet.ToLocalJniHandle and returned to the Java caller.
		/// </summary>
		static IntPtr n_GetDestinations (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILinkToDestinations __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILinkToDestinations> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.Destinations);
		}
#pragma warning restore 0169
		/// <summary>
		/// Delegate is created once and cached in cb_getDestinations for every later registration
		/// request.
		/// </summary>
		static Delegate GetGetDestinationsHandler ()
		{
			if (cb_getDestinations == null) {
				cb_getDestinations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinations);
			}
			return cb_getDestinations;
		}

		public static new global::Symevo.Mapp.Api.Interfaces.ILinkToDestinations GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILinkToDestinations> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object is not an ILinkToDestinations instance, naming the actual
		/// class in the message.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ILinkToDestinations"));
			return handle;
		}

		/// <summary>
		/// Releases the class global reference once, then lets the base class release the object
		/// handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
	/// <summary>
	/// Managed wrapper for a Java ILocation object, also usable as IObjectWithObjectID; its getters
	/// return the Java side's coordinates, level and ID as managed wrappers.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILocation", DoNotGenerateAcw=true)]
	internal class ILocationInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ILocation, global::Symevo.Mapp.Api.Base.IObjectWithObjectID {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ILocation");

		/// <summary>
		/// Constructor order matters: Validate must pass before the class reference is taken, since
		/// GetObjectClass needs a valid object handle.
		/// </summary>
		public ILocationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object)(this)).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocationInvoker); }
		}

		IntPtr id_getCoordinates;
		public unsafe global::Symevo.Mapp.Api.Interfaces.ICoordinates Coordinates {
			get {
				if (id_getCoordinates == IntPtr.Zero)
					id_getCoordinates = JNIEnv.GetMethodID (class_ref, "getCoordinates", "()Labuzz/mapp/api/interfaces/ICoordinates;");
				// The coordinates object is wrapped through GetObject with TransferLocalRef, so
				// the wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ICoordinates> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getCoordinates), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLevel;
		public unsafe global::Symevo.Mapp.Api.Interfaces.ILevel Level {
			get {
				if (id_getLevel == IntPtr.Zero)
					id_getLevel = JNIEnv.GetMethodID (class_ref, "getLevel", "()Labuzz/mapp/api/interfaces/ILevel;");
				// The level comes back through the same GetObject path, typed as ILevel, so
				// callers can use the ILevel members on it.
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLevel), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getObjectID;
		public unsafe global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				return global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCoordinates;
#pragma warning disable 0169
		static IntPtr n_GetCoordinates (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed coordinates object into a local JNI handle for the Java caller.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Coordinates);
		}
#pragma warning restore 0169
		static Delegate GetGetCoordinatesHandler ()
		{
			if (cb_getCoordinates == null) {
				cb_getCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCoordinates);
			}
			return cb_getCoordinates;
		}

		static Delegate cb_getLevel;
#pragma warning disable 0169
		static IntPtr n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Level value is likewise returned to Java as a new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Level);
		}
#pragma warning restore 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null) {
				cb_getLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLevel);
			}
			return cb_getLevel;
		}

		static Delegate cb_getObjectID;
#pragma warning disable 0169
		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ILocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}
#pragma warning restore 0169
		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null) {
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			}
			return cb_getObjectID;
		}

		/// <summary>
		/// Typed lookup for ILocation handles under the caller's chosen ownership mode.
		/// </summary>
		public static new global::Symevo.Mapp.Api.Interfaces.ILocation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException when the handle's object is not an ILocation instance.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ILocation"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference once and zeroes it before the base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
	/// <summary>
	/// Managed wrapper for a Java ILocationClickCallback, letting managed code invoke a Java
	/// callback and Java invoke a managed one.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ILocationClickCallback", DoNotGenerateAcw=true)]
	internal class ILocationClickCallbackInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ILocationClickCallback");

		public ILocationClickCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object)(this)).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILocationClickCallbackInvoker); }
		}

		IntPtr id_locationClicked_Labuzz_mapp_api_interfaces_ILocation_;
		/// <summary>
		/// p0 is passed as a JValue carrying the location's Java handle, the single argument of the
		/// void method whose signature is "(L...ILocation;)V".
		/// </summary>
		public unsafe void LocationClicked (global::Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_locationClicked_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_locationClicked_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "locationClicked", "(Labuzz/mapp/api/interfaces/ILocation;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_locationClicked_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0));
		}

		static Delegate cb_locationClicked_Labuzz_mapp_api_interfaces_ILocation_;
#pragma warning disable 0169
		/// <summary>
		/// Java calling a managed callback: both the callback and the location argument arrive as
		/// raw handles and are wrapped with DoNotTransfer, because those references belong to the
		/// JNI call.
		/// </summary>
		static void n_LocationClicked_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationClicked (p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Builds the three-pointer Action delegate once and caches it in the static field.
		/// </summary>
		static Delegate GetLocationClicked_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_locationClicked_Labuzz_mapp_api_interfaces_ILocation_ == null) {
				cb_locationClicked_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LocationClicked_Labuzz_mapp_api_interfaces_ILocation_);
			}
			return cb_locationClicked_Labuzz_mapp_api_interfaces_ILocation_;
		}

		public static new global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocationClickCallback> (handle, transfer);
		}

		/// <summary>
		/// Rejects handles that are not ILocationClickCallback instances before the base
		/// constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ILocationClickCallback"));
			return handle;
		}

		/// <summary>
		/// Same release order as the other invokers: class reference first, then base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
	/// <summary>
	/// Managed wrapper for a Java IMapLevelChangeCallback, whose one void method takes two ILevel
	/// objects and an IMapLevelChangeEvent.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IMapLevelChangeCallback", DoNotGenerateAcw=true)]
	internal class IMapLevelChangeCallbackInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback {
		IntPtr class_ref;

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IMapLevelChangeCallback");

		public IMapLevelChangeCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object)(this)).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IMapLevelChangeCallbackInvoker); }
		}

		IntPtr id_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_;
		/// <summary>
		/// The three arguments are packed into JValues in declaration order; JNI passes them by
		/// position, so this order must match the signature string.
		/// </summary>
		public unsafe void LevelChangedTo (global::Symevo.Mapp.Api.Interfaces.ILevel p0, global::Symevo.Mapp.Api.Interfaces.ILevel p1, global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeEvent p2)
		{
			if (id_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_ == IntPtr.Zero)
				id_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_ = JNIEnv.GetMethodID (class_ref, "levelChangedTo", "(Labuzz/mapp/api/interfaces/ILevel;Labuzz/mapp/api/interfaces/ILevel;Labuzz/mapp/api/interfaces/IMapLevelChangeEvent;)V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Each of the three incoming handles is wrapped separately with DoNotTransfer, and the
		/// managed LevelChangedTo receives them in the same order Java sent them.
		/// </summary>
		static void n_LevelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILevel p0 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.ILevel p1 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILevel> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeEvent p2 = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeEvent> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.LevelChangedTo (p0, p1, p2);
		}
#pragma warning restore 0169
		/// <summary>
		/// Caches the five-pointer Action delegate so repeated registration requests reuse one
		/// instance.
		/// </summary>
		static Delegate GetLevelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_Handler ()
		{
			if (cb_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_ == null) {
				cb_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_LevelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_);
			}
			return cb_levelChangedTo_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_IMapLevelChangeEvent_;
		}

		public static new global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException for handles that are not IMapLevelChangeCallback instances.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IMapLevelChangeCallback"));
			return handle;
		}

		/// <summary>
		/// class_ref is cleared so a repeated Dispose does not delete the global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	}
}
