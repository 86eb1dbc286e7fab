/*
 * Wraps a Java object that implements the IDestinationLocation interface, so managed code can call
 * its getters through JNI. The wrapper also provides static entry points that carry calls from
 * Java into a managed implementation of the interface. Construction first checks the handle
 * against the interface class, then keeps a global reference to the object's own runtime class.
 * Each accessor looks up its Java method ID against that class on first use, caches it per
 * instance, calls the method, and wraps the returned reference as a managed object that takes
 * ownership of it. Dispose releases the class reference before the base releases the object
 * handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Android callable wrapper Java class is generated for this
	/// type, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/IDestinationLocation", DoNotGenerateAcw=true)]
	internal class IDestinationLocationInvoker : Java.Lang.Object, IDestinationLocation {

		/// <summary>
		/// Looked up once, when the type is initialized, and used only by Validate for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("symevo/mapp/api/interfaces/IDestinationLocation");

		/// <summary>
		/// A global reference to the runtime class of the wrapped object, not the interface class,
		/// so method IDs resolve against the class that actually implements them. It stays valid
		/// across JNI frames until Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The base GetObject either reuses an existing managed peer for the handle or creates one;
		/// transfer decides who releases the handle.
		/// </summary>
		public static IDestinationLocation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDestinationLocation> (handle, transfer);
		}

		/// <summary>
		/// Returns class_ref so the Java.Lang.Object base sees the wrapped object's concrete class
		/// as the class this wrapper binds against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDestinationLocationInvoker); }
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws before the base object takes ownership of it. The local class reference is
		/// deleted right after it is promoted to a global one, so it does not stay in the local
		/// reference table.
		/// </summary>
		public IDestinationLocationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the interface. Otherwise it
		/// throws InvalidCastException, and the message names the handle's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IDestinationLocation"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after it is deleted, so a second Dispose does not delete the same
		/// global reference twice. The base call comes last and releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Holds the marshalling delegate for getDestination. The getter below builds it on first
		/// request and hands the same instance back on every later request.
		/// </summary>
		static Delegate cb_getDestination;
		#pragma warning disable 0169
		static Delegate GetGetDestinationHandler ()
		{
			if (cb_getDestination == null)
				cb_getDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestination);
			return cb_getDestination;
		}

		/// <summary>
		/// Entry point for a Java-side call. The Java object stays owned by Java (DoNotTransfer),
		/// the managed Destination getter runs, and its result goes back as a new local reference
		/// that Java receives.
		/// </summary>
		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Destination);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Zero means getDestination has not been looked up yet. The ID is cached per instance
		/// because class_ref is per instance.
		/// </summary>
		IntPtr id_getDestination;
		public global::Symevo.Mapp.Api.Interfaces.IDestination Destination {
			get {
				if (id_getDestination == IntPtr.Zero)
					id_getDestination = JNIEnv.GetMethodID (class_ref, "getDestination", "()Labuzz/mapp/api/interfaces/IDestination;");
				// For example, reading Destination twice does one GetMethodID lookup and two
				// CallObjectMethod calls. TransferLocalRef hands the returned local reference to
				// the new wrapper, which releases it later.
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestination> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDestinationClass;
		#pragma warning disable 0169
		static Delegate GetGetDestinationClassHandler ()
		{
			if (cb_getDestinationClass == null)
				cb_getDestinationClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationClass);
			return cb_getDestinationClass;
		}

		static IntPtr n_GetDestinationClass (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DestinationClass);
		}
		#pragma warning restore 0169

		IntPtr id_getDestinationClass;
		public global::Symevo.Mapp.Api.Interfaces.IDestinationClass DestinationClass {
			get {
				if (id_getDestinationClass == IntPtr.Zero)
					id_getDestinationClass = JNIEnv.GetMethodID (class_ref, "getDestinationClass", "()Labuzz/mapp/api/interfaces/IDestinationClass;");
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationClass> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getDestinationClass), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInstructionalTextLanguages;
		#pragma warning disable 0169
		static Delegate GetGetInstructionalTextLanguagesHandler ()
		{
			if (cb_getInstructionalTextLanguages == null)
				cb_getInstructionalTextLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInstructionalTextLanguages);
			return cb_getInstructionalTextLanguages;
		}

		static IntPtr n_GetInstructionalTextLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a java.util.List local reference that Java can use.
			return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.InstructionalTextLanguages);
		}
		#pragma warning restore 0169

		IntPtr id_getInstructionalTextLanguages;
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> InstructionalTextLanguages {
			get {
				if (id_getInstructionalTextLanguages == IntPtr.Zero)
					id_getInstructionalTextLanguages = JNIEnv.GetMethodID (class_ref, "getInstructionalTextLanguages", "()Ljava/util/List;");
				// Wraps the returned java.util.List reference as a managed IList. TransferLocalRef
				// gives that list ownership of the reference.
				return global::Android.Runtime.JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getInstructionalTextLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocation;
		#pragma warning disable 0169
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
		#pragma warning restore 0169

		IntPtr id_getLocation;
		public global::Symevo.Mapp.Api.Interfaces.ILocation Location {
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Labuzz/mapp/api/interfaces/ILocation;");
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getViaLocation;
		#pragma warning disable 0169
		static Delegate GetGetViaLocationHandler ()
		{
			if (cb_getViaLocation == null)
				cb_getViaLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViaLocation);
			return cb_getViaLocation;
		}

		static IntPtr n_GetViaLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ViaLocation);
		}
		#pragma warning restore 0169

		IntPtr id_getViaLocation;
		public global::Symevo.Mapp.Api.Interfaces.ILocation ViaLocation {
			get {
				if (id_getViaLocation == IntPtr.Zero)
					id_getViaLocation = JNIEnv.GetMethodID (class_ref, "getViaLocation", "()Labuzz/mapp/api/interfaces/ILocation;");
				return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ILocation> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getViaLocation), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		#pragma warning disable 0169
		static Delegate GetGetInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Both IIdFor arguments belong to the Java caller, so they are wrapped with DoNotTransfer.
		/// The managed string result is copied into a new Java string for the return.
		/// </summary>
		static IntPtr n_GetInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IDestinationLocation __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			 string __ret = __this.GetInstructionalTextForLanguage (p0, p1);
			return JNIEnv.NewString (__ret);
		}
		#pragma warning restore 0169

		IntPtr id_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public string GetInstructionalTextForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getInstructionalTextForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// The IIdFor wrappers are passed as JValue object arguments. GetString copies the
			// returned Java string into a managed string and takes ownership of the local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getInstructionalTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

	}

}
