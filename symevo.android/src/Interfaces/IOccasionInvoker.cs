/*
 * Exposes a Java occasion object to managed code: date-range checks, per-language texts and names,
 * an external ID and an object ID, each fetched through JNI on demand. The constructor validates
 * the handle's class and keeps a global reference to it. Every member resolves its JNI method ID
 * against that reference on first use and caches it per instance. Java return values are converted
 * as they arrive: objects become wrappers that own the returned local reference, strings are
 * copied into managed strings, and sets and lists are wrapped as managed collections. The static
 * n_ methods work in the other direction, turning Java arguments into managed ones and managed
 * results into fresh JNI handles.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.interfaces']/interface[@name='IOccasion']"
	[global::Android.Runtime.Register ("symevo/mapp/api/interfaces/IOccasion", DoNotGenerateAcw=true)]
	internal class IOccasionInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.IOccasion {
		/// <summary>
		/// Looked up once when the type is initialized and shared by every instance; only Validate
		/// uses it, as the target of the instance-of test.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/IOccasion");

		/// <summary>
		/// Delegates to Java.Lang.Object.GetObject, which returns a managed IOccasion for the
		/// handle under the ownership rule passed in transfer.
		/// </summary>
		public static global::Symevo.Mapp.Api.Interfaces.IOccasion GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (handle, transfer);
		}

		/// <summary>
		/// Called as the base constructor's argument, so a handle whose Java object is not an
		/// IOccasion throws InvalidCastException naming its actual class before the wrapper owns
		/// anything.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.IOccasion"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field so a second Dispose skips the
		/// delete; the base call then releases the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method-ID lookup in this
		/// class resolves against it, so it has to stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		public IOccasionInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame. It is
			// promoted to a global reference for later lookups, and the local one is deleted at
			// once so the local-reference table does not fill.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The runtime class and this invoker type are reported to the Java.Lang.Object base as
		/// this wrapper's class and type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOccasionInvoker); }
		}

		/// <summary>
		/// Static callback delegate shared by all instances; it stays null until
		/// GetGetDestinationLocationsHandler first builds it.
		/// </summary>
		static Delegate cb_getDestinationLocations;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetDestinationLocations on first request and
		/// returns the same instance on later ones; each Get...Handler method below follows this
		/// pattern for its own n_ method.
		/// </summary>
		static Delegate GetGetDestinationLocationsHandler ()
		{
			if (cb_getDestinationLocations == null)
				cb_getDestinationLocations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationLocations);
			return cb_getDestinationLocations;
		}

		/// <summary>
		/// Native entry point: native__this is still owned by the JVM, hence DoNotTransfer. JavaSet
		/// converts the managed ICollection into a Java set handle that is returned as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetDestinationLocations (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.ToLocalJniHandle (__this.DestinationLocations);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Per-instance method-ID cache; IntPtr.Zero means the lookup has not happened yet.
		/// </summary>
		IntPtr id_getDestinationLocations;
		public global::System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation> DestinationLocations {
			get {
				// The first read resolves getDestinationLocations against class_ref; later reads
				// go straight to the call.
				if (id_getDestinationLocations == IntPtr.Zero)
					id_getDestinationLocations = JNIEnv.GetMethodID (class_ref, "getDestinationLocations", "()Ljava/util/Set;");
				// The java.util.Set result is wrapped as a managed ICollection, and
				// TransferLocalRef makes that wrapper responsible for the returned local
				// reference.
				return JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestinationLocation>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDestinationLocations), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEndDateTime;
		#pragma warning disable 0169
		static Delegate GetGetEndDateTimeHandler ()
		{
			if (cb_getEndDateTime == null)
				cb_getEndDateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndDateTime);
			return cb_getEndDateTime;
		}

		/// <summary>
		/// Converts the managed Date back into a local JNI handle for the Java caller.
		/// </summary>
		static IntPtr n_GetEndDateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EndDateTime);
		}
		#pragma warning restore 0169

		IntPtr id_getEndDateTime;
		public global::Java.Util.Date EndDateTime {
			get {
				if (id_getEndDateTime == IntPtr.Zero)
					id_getEndDateTime = JNIEnv.GetMethodID (class_ref, "getEndDateTime", "()Ljava/util/Date;");
				// The returned local reference is handed to the Date wrapper through
				// TransferLocalRef, so nothing is left to delete here.
				return Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getEndDateTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isOnNow;
		#pragma warning disable 0169
		static Delegate GetIsOnNowHandler ()
		{
			if (cb_isOnNow == null)
				cb_isOnNow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnNow);
			return cb_isOnNow;
		}

		/// <summary>
		/// Boolean results cross JNI as plain values, so unlike the object getters there is no
		/// handle to convert or free.
		/// </summary>
		static bool n_IsOnNow (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnNow;
		}
		#pragma warning restore 0169

		IntPtr id_isOnNow;
		public bool IsOnNow {
			get {
				if (id_isOnNow == IntPtr.Zero)
					id_isOnNow = JNIEnv.GetMethodID (class_ref, "isOnNow", "()Z");
				// CallBooleanMethod returns the Java boolean directly; IsOnToday below works the
				// same way with its own cached ID.
				return JNIEnv.CallBooleanMethod (Handle, id_isOnNow);
			}
		}

		static Delegate cb_isOnToday;
		#pragma warning disable 0169
		static Delegate GetIsOnTodayHandler ()
		{
			if (cb_isOnToday == null)
				cb_isOnToday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnToday);
			return cb_isOnToday;
		}

		static bool n_IsOnToday (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnToday;
		}
		#pragma warning restore 0169

		IntPtr id_isOnToday;
		public bool IsOnToday {
			get {
				if (id_isOnToday == IntPtr.Zero)
					id_isOnToday = JNIEnv.GetMethodID (class_ref, "isOnToday", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOnToday);
			}
		}

		static Delegate cb_getStartDateTime;
		#pragma warning disable 0169
		static Delegate GetGetStartDateTimeHandler ()
		{
			if (cb_getStartDateTime == null)
				cb_getStartDateTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStartDateTime);
			return cb_getStartDateTime;
		}

		static IntPtr n_GetStartDateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same reverse conversion as n_GetEndDateTime: the managed Date becomes a new local
			// handle for Java.
			return JNIEnv.ToLocalJniHandle (__this.StartDateTime);
		}
		#pragma warning restore 0169

		IntPtr id_getStartDateTime;
		public global::Java.Util.Date StartDateTime {
			get {
				if (id_getStartDateTime == IntPtr.Zero)
					id_getStartDateTime = JNIEnv.GetMethodID (class_ref, "getStartDateTime", "()Ljava/util/Date;");
				// Same conversion as EndDateTime: a new Date wrapper that owns the local reference
				// returned by getStartDateTime.
				return Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getStartDateTime), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isOnInRange_Ljava_util_Date_Ljava_util_Date_;
		#pragma warning disable 0169
		static Delegate GetIsOnInRange_Ljava_util_Date_Ljava_util_Date_Handler ()
		{
			if (cb_isOnInRange_Ljava_util_Date_Ljava_util_Date_ == null)
				cb_isOnInRange_Ljava_util_Date_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_IsOnInRange_Ljava_util_Date_Ljava_util_Date_);
			return cb_isOnInRange_Ljava_util_Date_Ljava_util_Date_;
		}

		/// <summary>
		/// Both Date arguments are borrowed from the Java caller and wrapped with DoNotTransfer;
		/// the bool from the managed IsOnInRange goes back unchanged.
		/// </summary>
		static bool n_IsOnInRange_Ljava_util_Date_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsOnInRange (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_isOnInRange_Ljava_util_Date_Ljava_util_Date_;
		public bool IsOnInRange (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			// The signature string has to match the Java method exactly: two Dates in, a boolean
			// out.
			if (id_isOnInRange_Ljava_util_Date_Ljava_util_Date_ == IntPtr.Zero)
				id_isOnInRange_Ljava_util_Date_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "isOnInRange", "(Ljava/util/Date;Ljava/util/Date;)Z");
			// p0 and p1 are passed by handle, in that order, as the two JValue arguments of the
			// call.
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isOnInRange_Ljava_util_Date_Ljava_util_Date_, new JValue (p0), new JValue (p1));
			return __ret;
		}

		static Delegate cb_getInfoTextLanguages;
		#pragma warning disable 0169
		static Delegate GetGetInfoTextLanguagesHandler ()
		{
			if (cb_getInfoTextLanguages == null)
				cb_getInfoTextLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInfoTextLanguages);
			return cb_getInfoTextLanguages;
		}

		static IntPtr n_GetInfoTextLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed IList into a java.util.List handle that is returned to
			// the JVM as a local reference.
			return JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.InfoTextLanguages);
		}
		#pragma warning restore 0169

		IntPtr id_getInfoTextLanguages;
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> InfoTextLanguages {
			get {
				if (id_getInfoTextLanguages == IntPtr.Zero)
					id_getInfoTextLanguages = JNIEnv.GetMethodID (class_ref, "getInfoTextLanguages", "()Ljava/util/List;");
				// The java.util.List result is wrapped as a managed IList that owns the returned
				// local reference.
				return JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInfoTextLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		#pragma warning disable 0169
		static Delegate GetGetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both IIdFor arguments are borrowed handles from the Java caller, so neither is taken
			// over.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string, and its local reference
			// is returned to the caller.
			IntPtr __ret = JNIEnv.NewString (__this.GetInfoTextForLanguage (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public string GetInfoTextForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getInfoTextForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// The returned Java string is copied into a managed string, and TransferLocalRef lets
			// GetString free the local reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getInfoTextForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getDisplayNameLanguages;
		#pragma warning disable 0169
		static Delegate GetGetDisplayNameLanguagesHandler ()
		{
			if (cb_getDisplayNameLanguages == null)
				cb_getDisplayNameLanguages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayNameLanguages);
			return cb_getDisplayNameLanguages;
		}

		static IntPtr n_GetDisplayNameLanguages (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Symevo.Common.ID.IIdFor>.ToLocalJniHandle (__this.DisplayNameLanguages);
		}
		#pragma warning restore 0169

		IntPtr id_getDisplayNameLanguages;
		public global::System.Collections.Generic.IList<global::Symevo.Common.ID.IIdFor> DisplayNameLanguages {
			get {
				if (id_getDisplayNameLanguages == IntPtr.Zero)
					id_getDisplayNameLanguages = JNIEnv.GetMethodID (class_ref, "getDisplayNameLanguages", "()Ljava/util/List;");
				// Same wrapping as InfoTextLanguages: a managed IList that owns the local
				// reference returned by getDisplayNameLanguages.
				return JavaList<global::Symevo.Common.ID.IIdFor>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDisplayNameLanguages), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		#pragma warning disable 0169
		static Delegate GetGetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null)
				cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			return cb_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_GetDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Same conversion as the info-text callback: the managed string result is copied into
			// a new local Java string.
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayNameForLanguage (p0, p1));
			return __ret;
		}
		#pragma warning restore 0169

		IntPtr id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		public string GetDisplayNameForLanguage (global::Symevo.Common.ID.IIdFor p0, global::Symevo.Common.ID.IIdFor p1)
		{
			if (id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDisplayNameForLanguage", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/lang/String;");
			// As in GetInfoTextForLanguage, the string is copied out of Java and the returned
			// local reference is released.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayNameForLanguage_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getExtID;
		#pragma warning disable 0169
		static Delegate GetGetExtIDHandler ()
		{
			if (cb_getExtID == null)
				cb_getExtID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtID);
			return cb_getExtID;
		}

		static IntPtr n_GetExtID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ExtID is copied into a new Java string that is returned as a local
			// reference.
			return JNIEnv.NewString (__this.ExtID);
		}
		#pragma warning restore 0169

		IntPtr id_getExtID;
		public string ExtID {
			get {
				if (id_getExtID == IntPtr.Zero)
					id_getExtID = JNIEnv.GetMethodID (class_ref, "getExtID", "()Ljava/lang/String;");
				// The Java string returned by getExtID is copied out, and its local reference is
				// released through TransferLocalRef.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExtID), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getObjectID;
		#pragma warning disable 0169
		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.IOccasion __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.IOccasion> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IIdFor is turned back into a local JNI handle for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ObjectID);
		}
		#pragma warning restore 0169

		IntPtr id_getObjectID;
		public global::Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// Wrapped as IIdFor, with the wrapper taking ownership of the returned local
				// reference through TransferLocalRef.
				return Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
