/*
 * Binds a Java view class whose two instance methods read and set a boolean visibility flag for a
 * string key. Each method works in both directions. A C# call goes out through JNI with a lazily
 * cached method ID, and the handler named in its Register attribute lets a call made on the Java
 * side come back into the C# virtual method, so an override is reached from either side. Outgoing
 * calls use virtual dispatch when the object is exactly SymevoUIView, and nonvirtual dispatch to
 * the Java class otherwise. That way, a subclass override that calls base reaches the Java
 * implementation instead of being routed back to itself.
 */
using System;
using Android.Runtime;

namespace Symevo.Android.Mapp.UI.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='symevo.android.mapp.ui.view']/class[@name='SymevoUIView']"
	[global::Android.Runtime.Register ("symevo/android/mapp/ui/view/SymevoUIView", DoNotGenerateAcw=true)]
	public partial class SymevoUIView : global::Android.Views.View {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first read and returns the cached
				// handle afterwards.
				return JNIEnv.FindClass ("symevo/android/mapp/ui/view/SymevoUIView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against the object's runtime type in both bound methods to pick virtual or
		/// nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SymevoUIView); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer states who owns the handle.
		/// </summary>
		protected SymevoUIView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getMapIconVisibilityForType_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The name matches the third Register argument below; the delegate is built on first
		/// request and the same instance is returned after that.
		/// </summary>
		static Delegate GetGetMapIconVisibilityForType_Ljava_lang_String_Handler ()
		{
			if (cb_getMapIconVisibilityForType_Ljava_lang_String_ == null)
				cb_getMapIconVisibilityForType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetMapIconVisibilityForType_Ljava_lang_String_);
			return cb_getMapIconVisibilityForType_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. The object and the string are only borrowed
		/// (DoNotTransfer), because the references belong to the caller. It then calls the virtual
		/// C# method, so a subclass override runs.
		/// </summary>
		static bool n_GetMapIconVisibilityForType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Android.Mapp.UI.View.SymevoUIView __this = global::Java.Lang.Object.GetObject<global::Symevo.Android.Mapp.UI.View.SymevoUIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetMapIconVisibilityForType (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getMapIconVisibilityForType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.android.mapp.ui.view']/class[@name='SymevoUIView']/method[@name='getMapIconVisibilityForType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMapIconVisibilityForType", "(Ljava/lang/String;)Z", "GetGetMapIconVisibilityForType_Ljava_lang_String_Handler")]
		public virtual bool GetMapIconVisibilityForType (string p0)
		{
			// Resolved once against class_ref; zero means not looked up yet.
			if (id_getMapIconVisibilityForType_Ljava_lang_String_ == IntPtr.Zero)
				id_getMapIconVisibilityForType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMapIconVisibilityForType", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);

			bool __ret;
			// Example: on a plain SymevoUIView, GetType() equals ThresholdType, so a normal
			// virtual call is made with the cached ID. On a C# subclass, the nonvirtual branch
			// runs the Java class's own implementation, and its method ID is looked up again on
			// every such call.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_getMapIconVisibilityForType_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMapIconVisibilityForType", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// Frees the Java string created above; only the call needed it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_setMapIconVisibilityForType_Ljava_lang_String_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the Java-to-C# path of the setter, as named in its
		/// Register attribute.
		/// </summary>
		static Delegate GetSetMapIconVisibilityForType_Ljava_lang_String_ZHandler ()
		{
			if (cb_setMapIconVisibilityForType_Ljava_lang_String_Z == null)
				cb_setMapIconVisibilityForType_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_SetMapIconVisibilityForType_Ljava_lang_String_Z);
			return cb_setMapIconVisibilityForType_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Borrows the incoming object and string references without taking ownership, then
		/// forwards the key and flag to the virtual setter.
		/// </summary>
		static void n_SetMapIconVisibilityForType_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Symevo.Android.Mapp.UI.View.SymevoUIView __this = global::Java.Lang.Object.GetObject<global::Symevo.Android.Mapp.UI.View.SymevoUIView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapIconVisibilityForType (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_setMapIconVisibilityForType_Ljava_lang_String_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.android.mapp.ui.view']/class[@name='SymevoUIView']/method[@name='setMapIconVisibilityForType' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("setMapIconVisibilityForType", "(Ljava/lang/String;Z)V", "GetSetMapIconVisibilityForType_Ljava_lang_String_ZHandler")]
		public virtual void SetMapIconVisibilityForType (string p0, bool p1)
		{
			// First call resolves and caches the setter's method ID; later calls reuse it.
			if (id_setMapIconVisibilityForType_Ljava_lang_String_Z == IntPtr.Zero)
				id_setMapIconVisibilityForType_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setMapIconVisibilityForType", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);

			// Same dispatch choice as the getter: a virtual call for the exact bound type, and a
			// nonvirtual call to the Java class for subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setMapIconVisibilityForType_Ljava_lang_String_Z, new JValue (native_p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMapIconVisibilityForType", "(Ljava/lang/String;Z)V"), new JValue (native_p0), new JValue (p1));
			// Releases the local string reference after either branch has used it.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
