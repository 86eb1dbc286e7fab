/*
 * Wraps Java objects that implement the IdFor interface: IIdForInvoker checks the object's class
 * when it is built, holds a global reference to that object's runtime class until disposal, and
 * reports that class and its own managed type to the runtime.
 */
using System;
using Android.Runtime;

namespace Symevo.Common.ID {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.common.id']/interface[@name='IdFor']"
	[Register ("symevo/common/id/IdFor", "", "Symevo.Common.ID.IIdForInvoker")]
	public partial interface IIdFor : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("symevo/common/id/IdFor", DoNotGenerateAcw=true)]
	internal class IIdForInvoker : global::Java.Lang.Object, IIdFor {

		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/common/id/IdFor");
		IntPtr class_ref;

		public static IIdFor GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IIdFor> (handle, transfer);
		}

		/// <summary>
		/// This runs as the base-constructor argument, so an object of any other Java class throws
		/// InvalidCastException before the base constructor runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "symevo.common.id.IdFor"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference taken in the constructor and zeroes the field,
			// so a second Dispose does not delete it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IIdForInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IIdForInvoker); }
		}
	}
}
