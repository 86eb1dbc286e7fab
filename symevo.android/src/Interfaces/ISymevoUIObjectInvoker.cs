/*
 * Wraps a Java ISymevoUIObject so managed code can read and change map-icon visibility through the
 * managed interface, and lets Java call managed implementations of it. The constructor validates
 * the handle and pins the object's concrete class as a global reference, which every method-ID
 * lookup uses and which Dispose releases. The managed-to-Java members cover the list of icon
 * types, a visibility query for one type, a setter for all types, and a setter for one type. Each
 * caches its method ID per instance. The n_ callbacks reverse the direction: they resolve the Java
 * receiver to its managed object, convert any string argument, and forward the call.
 */
using System;
using Android.Runtime;


namespace Symevo.Mapp.Api.Interfaces {
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ISymevoUIObject", DoNotGenerateAcw=true)]
	internal class ISymevoUIObjectInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject {
		/// <summary>
		/// Resolved at type initialization and shared by all instances; Validate checks handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ISymevoUIObject");
		/// <summary>
		/// Global reference to the concrete Java class; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs first, so a handle that is not an ISymevoUIObject throws before reaching
		/// the base constructor.
		/// </summary>
		public ISymevoUIObjectInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one, because class_ref outlives
			// this JNI frame, and is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
			
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISymevoUIObjectInvoker); }
		}

		/// <summary>
		/// Method-ID cache for getMapIconTypes, with signature "()Ljava/util/List;": no arguments,
		/// returns a java.util.List.
		/// </summary>
		IntPtr id_getMapIconTypes;
		public unsafe global::System.Collections.Generic.IList<string> MapIconTypes {
			get {
				if (id_getMapIconTypes == IntPtr.Zero)
					id_getMapIconTypes = JNIEnv.GetMethodID (class_ref, "getMapIconTypes", "()Ljava/util/List;");
				// Each read of the property makes a fresh Java call and wraps the result;
				// TransferLocalRef gives the returned local reference to the JavaList wrapper.
				return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMapIconTypes), JniHandleOwnership.TransferLocalRef);
			}
		}

		new public static global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged for inline use in the constructor chain; the exception
		/// names the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "symevo.mapp.api.interfaces.ISymevoUIObject"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion so repeated Dispose calls do not free it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Shared lazily created delegate that exposes n_GetMapIconTypes to Java.
		/// </summary>
		static Delegate cb_getMapIconTypes;
#pragma warning disable 0169
		static Delegate GetGetMapIconTypesHandler ()
		{
			if (cb_getMapIconTypes == null)
				cb_getMapIconTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapIconTypes);
			return cb_getMapIconTypes;
		}

		static IntPtr n_GetMapIconTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a Java list local reference, which is returned to the
			// JNI caller.
			return JavaList<string>.ToLocalJniHandle (__this.MapIconTypes);
		}
#pragma warning restore 0169

		static Delegate cb_getMapIconVisibilityForType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMapIconVisibilityForType_Ljava_lang_String_Handler ()
		{
			if (cb_getMapIconVisibilityForType_Ljava_lang_String_ == null)
				cb_getMapIconVisibilityForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetMapIconVisibilityForType_Ljava_lang_String_);
			return cb_getMapIconVisibilityForType_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without taking ownership of its reference, then returns the
		/// managed implementation's boolean to Java.
		/// </summary>
		static bool n_GetMapIconVisibilityForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetMapIconVisibilityForType (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getMapIconVisibilityForType_Ljava_lang_String_;
		public unsafe bool GetMapIconVisibilityForType (string p0)
		{
			if (id_getMapIconVisibilityForType_Ljava_lang_String_ == IntPtr.Zero)
				id_getMapIconVisibilityForType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMapIconVisibilityForType", "(Ljava/lang/String;)Z");
			// The temporary Java string is owned here and is deleted after CallBooleanMethod; the
			// result is saved first, so freeing it does not affect the return value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_getMapIconVisibilityForType_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setAllMapIconVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetAllMapIconVisibility_ZHandler ()
		{
			if (cb_setAllMapIconVisibility_Z == null)
				cb_setAllMapIconVisibility_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetAllMapIconVisibility_Z);
			return cb_setAllMapIconVisibility_Z;
		}

		static void n_SetAllMapIconVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllMapIconVisibility (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "(Z)V": one boolean argument and no result; the bool goes straight into a
		/// JValue with no temporary reference to free.
		/// </summary>
		IntPtr id_setAllMapIconVisibility_Z;
		public unsafe void SetAllMapIconVisibility (bool p0)
		{
			if (id_setAllMapIconVisibility_Z == IntPtr.Zero)
				id_setAllMapIconVisibility_Z = JNIEnv.GetMethodID (class_ref, "setAllMapIconVisibility", "(Z)V");
			JNIEnv.CallVoidMethod (Handle, id_setAllMapIconVisibility_Z, new JValue (p0));
		}

		static Delegate cb_setMapIconVisibilityForType_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetSetMapIconVisibilityForType_Ljava_lang_String_ZHandler ()
		{
			if (cb_setMapIconVisibilityForType_Ljava_lang_String_Z == null)
				cb_setMapIconVisibilityForType_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetMapIconVisibilityForType_Ljava_lang_String_Z);
			return cb_setMapIconVisibilityForType_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The string argument is converted to managed form, while the boolean p1 passes through
		/// unchanged.
		/// </summary>
		static void n_SetMapIconVisibilityForType_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoUIObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapIconVisibilityForType (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_setMapIconVisibilityForType_Ljava_lang_String_Z;
		public unsafe void SetMapIconVisibilityForType (string p0, bool p1)
		{
			if (id_setMapIconVisibilityForType_Ljava_lang_String_Z == IntPtr.Zero)
				id_setMapIconVisibilityForType_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setMapIconVisibilityForType", "(Ljava/lang/String;Z)V");
			// The local string reference is created before the call and deleted after it, so one
			// reference is released for each call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_setMapIconVisibilityForType_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}

}
