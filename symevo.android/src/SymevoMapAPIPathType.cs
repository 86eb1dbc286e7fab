/*
 * Exposes a Java enum type to C# through JNI: two static constants, plus the enum's valueOf and
 * values methods. Every field and method ID is looked up on first use and cached in a static
 * field, so later calls skip the lookup. Every member resolves the Java class through class_ref
 * first. Returned local references are handed to the wrapper objects, while local references this
 * code creates itself are deleted once the JNI call has used them.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api
{
	[Register ("symevo/mapp/api/ISymevoMapAPI$PathType", DoNotGenerateAcw = true)]
	public sealed class SymevoMapAPIPathType : Java.Lang.Enum
	{
		/// <summary>
		/// Stays IntPtr.Zero until the first get or set of PathtypeAccessible, which fills it in.
		/// </summary>
		static IntPtr PATHTYPE_ACCESSIBLE_jfieldId;
		static IntPtr PATHTYPE_DEFAULT_jfieldId;
		/// <summary>
		/// Passed by ref to FindClass so the class lookup result can be kept here between calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		[Register ("PATHTYPE_ACCESSIBLE")]
		public static SymevoMapAPIPathType PathtypeAccessible {
			get {
				if (PATHTYPE_ACCESSIBLE_jfieldId == IntPtr.Zero)
					PATHTYPE_ACCESSIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PATHTYPE_ACCESSIBLE", "Labuzz/mapp/api/ISymevoMapAPI$PathType;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, PATHTYPE_ACCESSIBLE_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper, which is why this
				// getter has no DeleteLocalRef.
				return Java.Lang.Object.GetObject<SymevoMapAPIPathType> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PATHTYPE_ACCESSIBLE_jfieldId == IntPtr.Zero)
					PATHTYPE_ACCESSIBLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PATHTYPE_ACCESSIBLE", "Labuzz/mapp/api/ISymevoMapAPI$PathType;");
				// This handle must stay alive until SetStaticField has stored it; deleting it
				// earlier would pass a dead reference.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PATHTYPE_ACCESSIBLE_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		[Register ("PATHTYPE_DEFAULT")]
		public static SymevoMapAPIPathType PathtypeDefault {
			get {
				if (PATHTYPE_DEFAULT_jfieldId == IntPtr.Zero)
					PATHTYPE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PATHTYPE_DEFAULT", "Labuzz/mapp/api/ISymevoMapAPI$PathType;");
				IntPtr handle = JNIEnv.GetStaticObjectField (class_ref, PATHTYPE_DEFAULT_jfieldId);
				return Java.Lang.Object.GetObject<SymevoMapAPIPathType> (handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PATHTYPE_DEFAULT_jfieldId == IntPtr.Zero)
					PATHTYPE_DEFAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PATHTYPE_DEFAULT", "Labuzz/mapp/api/ISymevoMapAPI$PathType;");
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PATHTYPE_DEFAULT_jfieldId, handle);
				JNIEnv.DeleteLocalRef (handle);
			}
		}

		/// <summary>
		/// Resolved on every access, but through the java_class_handle cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("symevo/mapp/api/ISymevoMapAPI$PathType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Enum base which class and type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (SymevoMapAPIPathType); }
		}

		/// <summary>
		/// Wraps an existing Java object; GetObject uses this when converting returned handles.
		/// </summary>
		internal SymevoMapAPIPathType (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Labuzz/mapp/api/ISymevoMapAPI$PathType;", "")]
		public static SymevoMapAPIPathType ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Labuzz/mapp/api/ISymevoMapAPI$PathType;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			SymevoMapAPIPathType result = Java.Lang.Object.GetObject<SymevoMapAPIPathType> (
				JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, new JValue[] { new JValue (native_p0) }),
				JniHandleOwnership.TransferLocalRef);
			// The string handle is deleted only after the call returns, because the argument must
			// still be valid during the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		[Register ("values", "()[Labuzz/mapp/api/ISymevoMapAPI$PathType;", "")]
		public static SymevoMapAPIPathType[] Values ()
		{
			// Cached in the same way as the valueOf method ID.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Labuzz/mapp/api/ISymevoMapAPI$PathType;");
			// Each array element is wrapped as a SymevoMapAPIPathType, and the array's local
			// reference is released once it has been copied.
			return (SymevoMapAPIPathType[]) JNIEnv.GetArray (
				JNIEnv.CallStaticObjectMethod (class_ref, id_values),
				JniHandleOwnership.TransferLocalRef,
				typeof (SymevoMapAPIPathType));
		}
	}
}
