/*
 * Lets managed code call lookup methods for categories, groups, destinations, keywords and
 * languages on a Java object that implements ISymevoMobileAPI, and lets Java call back into a
 * managed implementation of the same interface. Each public method looks up its JNI method ID on
 * class_ref the first time it runs. It then turns its arguments into JNI values, invokes the Java
 * method on the wrapped object through base.Handle, and wraps the returned reference as a managed
 * list, set or object. The other direction runs through the static n_ callbacks, which the
 * Get...Handler methods hand out as cached delegates. Each callback rebuilds the managed target
 * and arguments from the incoming handles, calls the matching interface method, and returns its
 * result as a new local JNI reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

using Java.Lang;

using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[Register ("symevo/mapp/api/interfaces/ISymevoMobileAPI", DoNotGenerateAcw=true)]
	internal partial class ISymevoMobileAPIInvoker : Java.Lang.Object, ISymevoMobileAPI {

		/// <summary>
		/// Static cache for the callback delegate, shared by every instance. It stays null until
		/// the handler getter below first runs, and after that the same delegate is reused.
		/// </summary>
		static Delegate cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
#pragma warning disable 0169
		/// <summary>
		/// Hands out the delegate that Java-to-managed dispatch uses for
		/// getCategoriesForDestination. JNINativeWrapper.CreateDelegate wraps the static n_
		/// callback so it can be invoked across the native boundary. The cast fixes the signature
		/// (JNI env, receiver, one argument, returned reference), which must match the callback
		/// exactly.
		/// </summary>
		static Delegate GetGetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			// Creates the wrapper only when the cache is empty, so later requests get the same
			// delegate object and no new wrapper is built per call.
			if (cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_);
			return cb_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		}

		/// <summary>
		/// Runs when Java code calls getCategoriesForDestination on an object backed by a managed
		/// implementation. Nothing in this class calls it directly; it is reached only through the
		/// delegate returned above.
		/// </summary>
		static IntPtr n_GetCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the receiver handle belongs to the caller's JNI frame; the
			// managed wrapper must not take ownership of it or delete it.
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The destination argument is looked up the same way, again without taking ownership
			// of the caller's reference.
			Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<IGroup> that the implementation returns into a Java List
			// and hands back a fresh local reference, which the Java caller receives as the
			// method's return value.
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetCategoriesForDestination (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. It is IntPtr.Zero until the first call, and the
		/// zero check below fills it once.
		/// </summary>
		IntPtr id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_;
		/// <summary>
		/// Managed-to-Java path: sends the destination to the Java getCategoriesForDestination and
		/// returns its List as a managed IList&lt;IGroup&gt;.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoriesForDestination (Symevo.Mapp.Api.Interfaces.IDestination p0)
		{
			// The descriptor string must match the Java method exactly: one IDestination argument
			// and a java.util.List result. A mismatch makes the lookup fail instead of binding to
			// a different overload.
			if (id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getCategoriesForDestination", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;");
			// The finally block is empty because the destination is passed through its existing
			// handle inside JValue, so this method creates no local reference that it would have
			// to free.
			try {

				// TransferLocalRef gives the returned local reference to the JavaList wrapper, so
				// the wrapper releases it and this method must not delete it too.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod (base.Handle, id_getCategoriesForDestination_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getCategoryByExtID callback, following the same lazy pattern as
		/// the one above.
		/// </summary>
		static Delegate cb_getCategoryByExtID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCategoryByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getCategoryByExtID_Ljava_lang_String_ == null)
				cb_getCategoryByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryByExtID_Ljava_lang_String_);
			return cb_getCategoryByExtID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed callback for getCategoryByExtID, which takes a string argument.
		/// </summary>
		static IntPtr n_GetCategoryByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. DoNotTransfer leaves the caller's
			// string reference alive.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result is a list of IGroup, not a single group, so it goes through the JavaList
			// conversion just like GetCategoriesForDestination.
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetCategoryByExtID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCategoryByExtID_Ljava_lang_String_;
		/// <summary>
		/// Looks up categories by an external ID string and returns every IGroup in the Java List
		/// result.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetCategoryByExtID (string p0)
		{
			if (id_getCategoryByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getCategoryByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCategoryByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Creates a Java string from p0 as a local reference. This is the one handle this
			// method owns, and the finally block releases it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// The string is passed as its native handle rather than as the managed string,
				// because the JNI call accepts only references and primitives.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getCategoryByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs whether the call returns or throws, so the local string reference is freed
				// in both cases. Without this, repeated calls would fill up the thread's limited
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getCategoryByObjectID callback.
		/// </summary>
		static Delegate cb_getCategoryByObjectID_Labuzz_common_id_IdFor_;
#pragma warning disable 0169
		static Delegate GetGetCategoryByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getCategoryByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getCategoryByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryByObjectID_Labuzz_common_id_IdFor_);
			return cb_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Callback for getCategoryByObjectID. It receives an IdFor handle and returns a single
		/// group rather than a list.
		/// </summary>
		static IntPtr n_GetCategoryByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ID argument is wrapped as the IIdFor interface without taking ownership of the
			// caller's handle.
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle is used instead of a JavaList conversion because the result
			// is one IGroup object; Java receives a new local reference to it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCategoryByObjectID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCategoryByObjectID_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Returns the single IGroup that the Java method gives for the ID, wrapped as a managed
		/// interface instance.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IGroup GetCategoryByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getCategoryByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getCategoryByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getCategoryByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;");
			try {

				// GetObject<IGroup> takes over the returned local reference through
				// TransferLocalRef, so there is nothing to release in the empty finally block.
				Symevo.Mapp.Api.Interfaces.IGroup __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IGroup> (JNIEnv.CallObjectMethod (base.Handle, id_getCategoryByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getCategoryListByExtID callback.
		/// </summary>
		static Delegate cb_getCategoryListByExtID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCategoryListByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getCategoryListByExtID_Ljava_lang_String_ == null)
				cb_getCategoryListByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryListByExtID_Ljava_lang_String_);
			return cb_getCategoryListByExtID_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getCategoryListByExtID. Unlike GetCategoryByExtID, its elements are
		/// IGroupList values, not IGroup.
		/// </summary>
		static IntPtr n_GetCategoryListByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The element type given to JavaList must match the interface's return type
			// IGroupList, or the elements would be wrapped as the wrong interface.
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroupList>.ToLocalJniHandle (__this.GetCategoryListByExtID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCategoryListByExtID_Ljava_lang_String_;
		/// <summary>
		/// Looks up by an external ID string and returns a managed list of IGroupList items taken
		/// from the Java List.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> GetCategoryListByExtID (string p0)
		{
			if (id_getCategoryListByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getCategoryListByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCategoryListByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Local string reference, owned here and released in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// The returned List reference is handed to the JavaList<IGroupList> wrapper, which
				// owns it from this point on.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroupList> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroupList>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getCategoryListByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getCategoryListByObjectID callback.
		/// </summary>
		static Delegate cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
#pragma warning disable 0169
		static Delegate GetGetCategoryListByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCategoryListByObjectID_Labuzz_common_id_IdFor_);
			return cb_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Callback for getCategoryListByObjectID. The ID variant returns one IGroupList, while the
		/// ExtID variant returns a list of them.
		/// </summary>
		static IntPtr n_GetCategoryListByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single object result, so it goes back to Java through ToLocalJniHandle instead of
			// a collection conversion.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCategoryListByObjectID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCategoryListByObjectID_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Returns the one IGroupList that the Java method finds for the given ID.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IGroupList GetCategoryListByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getCategoryListByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getCategoryListByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getCategoryListByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroupList;");
			try {

				// The wrapper takes over the returned local reference; the finally block stays
				// empty because no argument reference was created.
				Symevo.Mapp.Api.Interfaces.IGroupList __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IGroupList> (JNIEnv.CallObjectMethod (base.Handle, id_getCategoryListByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument getDestinationByDisplayName callback.
		/// </summary>
		static Delegate cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type here has five inputs: JNI env, receiver, the string handle, the IdFor
		/// handle and a bool. The boolean argument does not go through a handle.
		/// </summary>
		static Delegate GetGetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_ZHandler ()
		{
			if (cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == null)
				cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z);
			return cb_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		}

		/// <summary>
		/// Callback for getDestinationByDisplayName. p2 arrives as a bool directly, so only the
		/// string and the ID need converting.
		/// </summary>
		static IntPtr n_GetDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The display name is copied into a managed string, and the caller keeps ownership of
			// its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed ICollection result is converted with JavaSet rather than JavaList,
			// because the Java method's return type is Set.
			IntPtr __ret = JavaSet<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationByDisplayName (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z;
		/// <summary>
		/// Finds destinations by display name, together with an ID and a flag, and returns them as
		/// a managed collection backed by the Java Set.
		/// </summary>
		public System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByDisplayName (string p0, global::Symevo.Common.ID.IIdFor p1, bool p2)
		{
			if (id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z == IntPtr.Zero)
				id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z = JNIEnv.GetMethodID (class_ref, "getDestinationByDisplayName", "(Ljava/lang/String;Labuzz/common/id/IdFor;Z)Ljava/util/Set;");
			// Only the string needs a new local reference. The ID uses its existing handle, and
			// the bool is passed by value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// Arguments are passed in descriptor order: the string handle, the IdFor handle
				// and then the boolean. Reordering them would break the call against the looked-up
				// method ID. JavaSet wraps the returned reference.
				System.Collections.Generic.ICollection<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = JavaSet<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getDestinationByDisplayName_Ljava_lang_String_Labuzz_common_id_IdFor_Z, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the one local reference this method created, whether the call succeeds or
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getDestinationByExtID callback.
		/// </summary>
		static Delegate cb_getDestinationByExtID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDestinationByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getDestinationByExtID_Ljava_lang_String_ == null)
				cb_getDestinationByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationByExtID_Ljava_lang_String_);
			return cb_getDestinationByExtID_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getDestinationByExtID: string in, list of destinations out.
		/// </summary>
		static IntPtr n_GetDestinationByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<IDestination> into a Java List for the caller.
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationByExtID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDestinationByExtID_Ljava_lang_String_;
		/// <summary>
		/// Looks up destinations by an external ID string. The result is a list, so several
		/// destinations can match one ID.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationByExtID (string p0)
		{
			if (id_getDestinationByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getDestinationByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDestinationByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Local string reference that the finally block must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// The JavaList<IDestination> wrapper takes over the returned List reference.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getDestinationByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases the string reference on every exit path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getDestinationByID callback.
		/// </summary>
		static Delegate cb_getDestinationByID_Labuzz_common_id_IdFor_;
#pragma warning disable 0169
		static Delegate GetGetDestinationByID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getDestinationByID_Labuzz_common_id_IdFor_ == null)
				cb_getDestinationByID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationByID_Labuzz_common_id_IdFor_);
			return cb_getDestinationByID_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Callback for getDestinationByID: an IdFor handle in, one IDestination out.
		/// </summary>
		static IntPtr n_GetDestinationByID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A single object result, so it goes back to Java through ToLocalJniHandle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDestinationByID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDestinationByID_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Returns the single destination that the Java method finds for the ID.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IDestination GetDestinationByID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getDestinationByID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getDestinationByID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getDestinationByID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;");
			try {

				// The wrapper takes over the returned reference; nothing was allocated for the
				// argument, so the finally block stays empty.
				Symevo.Mapp.Api.Interfaces.IDestination __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestination> (JNIEnv.CallObjectMethod (base.Handle, id_getDestinationByID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getDestinationsWithLocationAt callback.
		/// </summary>
		static Delegate cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
#pragma warning disable 0169
		static Delegate GetGetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			if (cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == null)
				cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_);
			return cb_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		}

		/// <summary>
		/// Callback for getDestinationsWithLocationAt. It takes an ILocation object and returns a
		/// list of destinations.
		/// </summary>
		static IntPtr n_GetDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The location is wrapped as ILocation without taking ownership of the caller's
			// handle.
			Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (__this.GetDestinationsWithLocationAt (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		/// <summary>
		/// Passes the location to the Java method and returns the destinations from its List
		/// result.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> GetDestinationsWithLocationAt (Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "getDestinationsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;");
			try {

				// The location uses its existing handle inside JValue, so no local reference needs
				// freeing afterwards.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IDestination> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getDestinationsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getGroupByExtID callback.
		/// </summary>
		static Delegate cb_getGroupByExtID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetGroupByExtID_Ljava_lang_String_Handler ()
		{
			if (cb_getGroupByExtID_Ljava_lang_String_ == null)
				cb_getGroupByExtID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupByExtID_Ljava_lang_String_);
			return cb_getGroupByExtID_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for getGroupByExtID. The result is a list of groups even though the name says
		/// group in the singular.
		/// </summary>
		static IntPtr n_GetGroupByExtID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed group list is converted into a Java List local reference for the caller.
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroup>.ToLocalJniHandle (__this.GetGroupByExtID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getGroupByExtID_Ljava_lang_String_;
		/// <summary>
		/// Looks up groups by an external ID string and returns every IGroup from the Java List.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> GetGroupByExtID (string p0)
		{
			if (id_getGroupByExtID_Ljava_lang_String_ == IntPtr.Zero)
				id_getGroupByExtID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getGroupByExtID", "(Ljava/lang/String;)Ljava/util/List;");
			// Local string reference owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				// JavaList<IGroup> takes over the returned List reference.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IGroup> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IGroup>.FromJniHandle (JNIEnv.CallObjectMethod  (base.Handle, id_getGroupByExtID_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Frees the string reference even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the getGroupByObjectID callback.
		/// </summary>
		static Delegate cb_getGroupByObjectID_Labuzz_common_id_IdFor_;
#pragma warning disable 0169
		static Delegate GetGetGroupByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getGroupByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getGroupByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetGroupByObjectID_Labuzz_common_id_IdFor_);
			return cb_getGroupByObjectID_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Callback for getGroupByObjectID: an IdFor in, one IGroup out.
		/// </summary>
		static IntPtr n_GetGroupByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The single group is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetGroupByObjectID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getGroupByObjectID_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Returns the IGroup that the Java method gives for the ID.
		/// </summary>
		public global::Symevo.Mapp.Api.Interfaces.IGroup GetGroupByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getGroupByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getGroupByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getGroupByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IGroup;");
			try {

				// Takes over the returned local reference through TransferLocalRef; no argument
				// reference needs cleanup.
				Symevo.Mapp.Api.Interfaces.IGroup __ret = Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IGroup> (JNIEnv.CallObjectMethod (base.Handle, id_getGroupByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getKeywordsForTenant callback.
		/// </summary>
		static Delegate cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
#pragma warning disable 0169
		static Delegate GetGetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_Handler ()
		{
			if (cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ == null)
				cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_);
			return cb_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
		}

		/// <summary>
		/// Callback for getKeywordsForTenant. The argument is an IDestination, not a separate
		/// tenant type.
		/// </summary>
		static IntPtr n_GetKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.IDestination p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.IDestination> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Converts the managed IList<IKeyword> into a Java List local reference.
			IntPtr __ret = JavaList<Symevo.Mapp.Api.Interfaces.IKeyword>.ToLocalJniHandle (__this.GetKeywordsForTenant (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_;
		/// <summary>
		/// Passes a destination to the Java method and returns the IKeyword elements of its List
		/// result.
		/// </summary>
		public System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> GetKeywordsForTenant (Symevo.Mapp.Api.Interfaces.IDestination p0)
		{
			if (id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ == IntPtr.Zero)
				id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_ = JNIEnv.GetMethodID (class_ref, "getKeywordsForTenant", "(Labuzz/mapp/api/interfaces/IDestination;)Ljava/util/List;");
			try {

				// The JavaList<IKeyword> wrapper takes over the returned reference; the
				// destination argument allocated nothing.
				System.Collections.Generic.IList<global::Symevo.Mapp.Api.Interfaces.IKeyword> __ret = JavaList<Symevo.Mapp.Api.Interfaces.IKeyword>.FromJniHandle (JNIEnv.CallObjectMethod (base.Handle, id_getKeywordsForTenant_Labuzz_mapp_api_interfaces_IDestination_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getLanguageByObjectID callback.
		/// </summary>
		static Delegate cb_getLanguageByObjectID_Labuzz_common_id_IdFor_;
#pragma warning disable 0169
		static Delegate GetGetLanguageByObjectID_Labuzz_common_id_IdFor_Handler ()
		{
			if (cb_getLanguageByObjectID_Labuzz_common_id_IdFor_ == null)
				cb_getLanguageByObjectID_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetLanguageByObjectID_Labuzz_common_id_IdFor_);
			return cb_getLanguageByObjectID_Labuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Callback for getLanguageByObjectID: an IdFor in, one ILanguage out.
		/// </summary>
		static IntPtr n_GetLanguageByObjectID_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI __this = global::Java.Lang.Object.GetObject<global::Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Symevo.Common.ID.IIdFor p0 = global::Java.Lang.Object.GetObject<global::Symevo.Common.ID.IIdFor> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The language object is returned to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetLanguageByObjectID (p0));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getLanguageByObjectID_Labuzz_common_id_IdFor_;
		/// <summary>
		/// Returns the ILanguage for the ID. Its type comes from the Symevo.Mapp.Api.Base namespace
		/// rather than Interfaces, which matches the base package in the descriptor below.
		/// </summary>
		public global::Symevo.Mapp.Api.Base.ILanguage GetLanguageByObjectID (global::Symevo.Common.ID.IIdFor p0)
		{
			if (id_getLanguageByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getLanguageByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getLanguageByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/base/ILanguage;");
			try {

				// GetObject<ILanguage> takes over the returned local reference. The empty finally
				// block reflects that the ID argument needed no new reference.
				global::Symevo.Mapp.Api.Base.ILanguage __ret = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Base.ILanguage> (JNIEnv.CallObjectMethod (base.Handle, id_getLanguageByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}
}
