/*
 * Exposes a Java object that implements the Java language interface as a managed ILanguage,
 * forwarding each property read across JNI to the matching Java getter. The constructor checks the
 * handle against the interface class, then keeps the object's runtime class in a global reference.
 * Each getter uses that reference to look up its method ID on first use and cache it. Each getter
 * then turns the returned local reference into a managed string or IIdFor wrapper and releases it.
 * The static n_ methods run the other way: they answer Java calls by reading the managed object's
 * property and returning a new Java reference, and their delegates are built lazily and cached.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Base {
	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']"
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/base/ILanguage", DoNotGenerateAcw=true)]
	internal class ILanguageInvoker : Java.Lang.Object, ILanguage, IObjectWithObjectID {

		/// <summary>
		/// Looked up once for the type, when the class is first used; Validate tests every incoming
		/// handle against it. It is distinct from the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/base/ILanguage");
		/// <summary>
		/// Global reference to this object's runtime class, created in the constructor and deleted
		/// in Dispose; zero means not yet set or already released.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILanguageInvoker); }
		}

		/// <summary>
		/// Validate runs before the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before the base class ever receives it.
		/// </summary>
		public ILanguageInvoker (IntPtr handle, JniHandleOwnership transfer) : 
				base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only in the current JNI frame.
			// Promoting it to a global one lets getters called later use it, and the local copy is
			// freed at once so it does not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		
		protected override void Dispose (bool disposing)
		{
			// The zero check and reset make a repeated Dispose skip a second DeleteGlobalRef. The
			// class reference is dropped before base.Dispose releases the object's own handle.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached callback delegate: null until GetGetCodeHandler first runs, then reused on every
		/// later request.
		/// </summary>
		static Delegate cb_getCode;
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Serves calls coming from Java: finds the managed object behind native__this without
		/// taking ownership of that handle, reads Code, and returns it as a new Java string
		/// reference.
		/// </summary>
		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Code);
		}
		/// <summary>
		/// Per-instance JNI method ID for getCode; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getCode;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getCode' and count(parameter)=0]"
		public string Code {
			get {
				// Resolved lazily against this object's class_ref, so the first read pays for the
				// lookup and later reads reuse the cached ID.
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString
				// convert it and then release it, so repeated reads do not leak local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The remaining string properties repeat the Code pattern: a cached static callback
		/// delegate, an n_ method for calls from Java, a per-instance method ID, and a getter that
		/// converts and frees the returned string.
		/// </summary>
		static Delegate cb_getDateFormat;
		static Delegate GetGetDateFormatHandler ()
		{
			if (cb_getDateFormat == null)
				cb_getDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDateFormat);
			return cb_getDateFormat;
		}

		static IntPtr n_GetDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DateFormat);
		}
		IntPtr id_getDateFormat;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getDateFormat' and count(parameter)=0]"
		public string DateFormat {
			get {
				if (id_getDateFormat == IntPtr.Zero)
					id_getDateFormat = JNIEnv.GetMethodID (class_ref, "getDateFormat", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDateFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getEnglishName;
		static Delegate GetGetEnglishNameHandler ()
		{
			if (cb_getEnglishName == null)
				cb_getEnglishName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEnglishName);
			return cb_getEnglishName;
		}

		static IntPtr n_GetEnglishName (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EnglishName);
		}
		IntPtr id_getEnglishName;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getEnglishName' and count(parameter)=0]"
		public string EnglishName {
			get {
				if (id_getEnglishName == IntPtr.Zero)
					id_getEnglishName = JNIEnv.GetMethodID (class_ref, "getEnglishName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEnglishName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLocaleCode;
		static Delegate GetGetLocaleCodeHandler ()
		{
			if (cb_getLocaleCode == null)
				cb_getLocaleCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocaleCode);
			return cb_getLocaleCode;
		}

		static IntPtr n_GetLocaleCode (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocaleCode);
		}
		IntPtr id_getLocaleCode;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getLocaleCode' and count(parameter)=0]"
		public string LocaleCode {
			get {
				if (id_getLocaleCode == IntPtr.Zero)
					id_getLocaleCode = JNIEnv.GetMethodID (class_ref, "getLocaleCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLocaleCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNativeName;
		static Delegate GetGetNativeNameHandler ()
		{
			if (cb_getNativeName == null)
				cb_getNativeName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNativeName);
			return cb_getNativeName;
		}

		static IntPtr n_GetNativeName (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.NativeName);
		}
		IntPtr id_getNativeName;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getNativeName' and count(parameter)=0]"
		public string NativeName {
			get {
				if (id_getNativeName == IntPtr.Zero)
					id_getNativeName = JNIEnv.GetMethodID (class_ref, "getNativeName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNativeName), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getShortDateFormat;
		static Delegate GetGetShortDateFormatHandler ()
		{
			if (cb_getShortDateFormat == null)
				cb_getShortDateFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortDateFormat);
			return cb_getShortDateFormat;
		}

		static IntPtr n_GetShortDateFormat (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ShortDateFormat);
		}
		IntPtr id_getShortDateFormat;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getShortDateFormat' and count(parameter)=0]"
		public string ShortDateFormat {
			get {
				if (id_getShortDateFormat == IntPtr.Zero)
					id_getShortDateFormat = JNIEnv.GetMethodID (class_ref, "getShortDateFormat", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getShortDateFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getTimeFormat;
		static Delegate GetGetTimeFormatHandler ()
		{
			if (cb_getTimeFormat == null)
				cb_getTimeFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeFormat);
			return cb_getTimeFormat;
		}

		static IntPtr n_GetTimeFormat (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.TimeFormat);
		}
		IntPtr id_getTimeFormat;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getTimeFormat' and count(parameter)=0]"
		public string TimeFormat {
			get {
				if (id_getTimeFormat == IntPtr.Zero)
					id_getTimeFormat = JNIEnv.GetMethodID (class_ref, "getTimeFormat", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTimeFormat), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ObjectID follows the same pattern, but it returns a wrapped Java object instead of a
		/// string.
		/// </summary>
		static Delegate cb_getObjectID;
		static Delegate GetGetObjectIDHandler ()
		{
			if (cb_getObjectID == null)
				cb_getObjectID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetObjectID);
			return cb_getObjectID;
		}

		static IntPtr n_GetObjectID (IntPtr jnienv, IntPtr native__this)
		{
			Symevo.Mapp.Api.Base.ILanguage __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The explicit cast reads ObjectID through IObjectWithObjectID, and ToLocalJniHandle
			// hands the Java caller a local reference for the resulting ID.
			return JNIEnv.ToLocalJniHandle ((((IObjectWithObjectID)__this).ObjectID));
		}
		IntPtr id_getObjectID;

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api.base']/interface[@name='ILanguage']/method[@name='getObjectID' and count(parameter)=0]"
		public Symevo.Common.ID.IIdFor ObjectID {
			get {
				if (id_getObjectID == IntPtr.Zero)
					id_getObjectID = JNIEnv.GetMethodID (class_ref, "getObjectID", "()Labuzz/common/id/IdFor;");
				// GetObject with TransferLocalRef wraps the returned reference as a managed IIdFor
				// and takes over the local reference.
				return global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (JNIEnv.CallObjectMethod (Handle, id_getObjectID), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Mapping for interface: symevo/mapp/api/base/ILanguage
		// native class method: java/lang/String getCode()
		// native class method: java/lang/String getDateFormat()
		// native class method: java/lang/String getEnglishName()
		// native class method: java/lang/String getLocaleCode()
		// native class method: java/lang/String getNativeName()
		// native class method: java/lang/String getShortDateFormat()
		// native class method: java/lang/String getTimeFormat()
		// native class method: symevo/common/id/IdFor getObjectID()

		public static Symevo.Mapp.Api.Base.ILanguage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Wraps an existing handle as ILanguage; whether the handle is released follows the
			// given transfer mode.
			return global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the interface. Otherwise it
		/// throws InvalidCastException naming the handle's actual Java class and the expected
		/// interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.base.ILanguage"));
			return handle;
		}
	}
}
