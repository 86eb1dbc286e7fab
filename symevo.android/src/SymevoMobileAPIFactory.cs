/*
 * Wraps a static Java factory method so C# code can obtain an ISymevoMobileAPI object. The Java
 * class reference and the method ID are each looked up once and then cached in static fields. Each
 * call turns the C# string into a Java local reference, passes it with the activity and the
 * delegate, frees it, and wraps the returned Java object.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='symevo.mapp.api']/class[@name='SymevoMobileAPIFactory']"
	[global::Android.Runtime.Register ("symevo/mapp/api/SymevoMobileAPIFactory", DoNotGenerateAcw=true)]
	public partial class SymevoMobileAPIFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the looked-up reference in java_class_handle through the ref
				// argument, so later reads of class_ref reuse it.
				return JNIEnv.FindClass ("symevo/mapp/api/SymevoMobileAPIFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SymevoMobileAPIFactory); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer says whether this wrapper takes over the
		/// JNI reference.
		/// </summary>
		protected SymevoMobileAPIFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getAPIObject_Ljava_lang_String_Landroid_app_Activity_Labuzz_mapp_api_interfaces_ISymevoMobileAPIDelegate_;
		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/class[@name='SymevoMobileAPIFactory']/method[@name='getAPIObject' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='symevo.mapp.api.interfaces.ISymevoMobileAPIDelegate']]"
		[Register ("getAPIObject", "(Ljava/lang/String;Landroid/app/Activity;Labuzz/mapp/api/interfaces/ISymevoMobileAPIDelegate;)Labuzz/mapp/api/interfaces/ISymevoMobileAPI;", "")]
		public static global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI GetAPIObject (string p0, global::Android.App.Activity p1, global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIDelegate p2)
		{
			// A zero ID means the method has not been resolved yet, so only the first call pays
			// for GetStaticMethodID.
			if (id_getAPIObject_Ljava_lang_String_Landroid_app_Activity_Labuzz_mapp_api_interfaces_ISymevoMobileAPIDelegate_ == IntPtr.Zero)
				id_getAPIObject_Ljava_lang_String_Landroid_app_Activity_Labuzz_mapp_api_interfaces_ISymevoMobileAPIDelegate_ = JNIEnv.GetStaticMethodID (class_ref, "getAPIObject", "(Ljava/lang/String;Landroid/app/Activity;Labuzz/mapp/api/interfaces/ISymevoMobileAPIDelegate;)Labuzz/mapp/api/interfaces/ISymevoMobileAPI;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the local reference returned by the Java call to the wrapper,
			// so this method does not delete it itself.
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __ret = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAPIObject_Ljava_lang_String_Landroid_app_Activity_Labuzz_mapp_api_interfaces_ISymevoMobileAPIDelegate_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// The Java string is only needed during the call, so its local reference is released
			// before returning.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
