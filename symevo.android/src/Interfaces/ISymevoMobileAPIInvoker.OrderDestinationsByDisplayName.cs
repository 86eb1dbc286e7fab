/*
 * Holds the Java class reference for ISymevoMobileAPI and the OrderDestinationsByDisplayName call
 * on the partial ISymevoMobileAPIInvoker. It uses the invoker's class_ref and a lazily cached
 * method ID, in the same pattern as the other invokers.
 */
using System;
using Android.Runtime;

namespace Symevo.Mapp.Api.Interfaces {
	internal partial class ISymevoMobileAPIInvoker : Java.Lang.Object, global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI {
		static IntPtr java_class_ref = JNIEnv.FindClass ("symevo/mapp/api/interfaces/ISymevoMobileAPI");

		/// <summary>
		/// Converts the managed collection to a temporary Java collection and passes p1 and p2 as
		/// object arguments. The returned java.util.List is then wrapped as a managed IList.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<IDestination> OrderDestinationsByDisplayName (global::System.Collections.Generic.ICollection<IDestination> p0, global::Symevo.Common.ID.IIdFor p1, global::Symevo.Common.ID.IIdFor p2)
		{
			if (id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;");
			IntPtr native_p0 = JavaCollection<IDestination>.ToLocalJniHandle (p0);
			// TransferLocalRef hands ownership of the returned list's local reference to the
			// JavaList wrapper, so it is not deleted here.
			global::System.Collections.Generic.IList<IDestination> __ret = JavaList<IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Only the argument collection's local reference is freed, and only after the call has
			// used it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

}
