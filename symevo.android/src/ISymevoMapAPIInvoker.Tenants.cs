/*
 * Bridges a Java object behind the ISymevoMapAPI interface to managed code over JNI for tenant
 * lookups and display-name ordering. The public methods turn managed arguments into JNI values and
 * call the Java method on Handle through a method ID cached in a static field. They then wrap the
 * returned Java reference as a managed object or collection. The static n_ methods run the other
 * way: they unwrap Java handles, call the managed implementation and hand back a local JNI
 * reference, while each Get...Handler method builds and caches the delegate for one n_ method.
 * Method IDs and delegates are static, so instances share them once resolved.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Symevo.Mapp.Api {

	// Metadata.xml XPath interface reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']"
	internal partial class ISymevoMapAPIInvoker : global::Java.Lang.Object, global::Symevo.Mapp.Api.ISymevoMapAPI, global::Symevo.Mapp.Api.ISymevoDataAPI {

		/// <summary>
		/// Resolves the Java interface class by its JNI name once, during type initialisation, and
		/// keeps it in a static field.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("symevo/mapp/api/ISymevoMapAPI");

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getTenantByObjectID' and count(parameter)=1 and parameter[1][@type='symevo.common.id.IdFor']]"
		public Symevo.Mapp.Api.Interfaces.IDestination GetTenantByObjectID (Symevo.Common.ID.IIdFor p0)
		{
			// A zero ID means the lookup has not happened yet; the first call resolves
			// getTenantByObjectID against class_ref using its full JNI signature, and later calls
			// reuse the stored ID.
			if (id_getTenantByObjectID_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantByObjectID_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantByObjectID", "(Labuzz/common/id/IdFor;)Labuzz/mapp/api/interfaces/IDestination;");

			// GetObject receives the returned local reference with TransferLocalRef, so the
			// managed wrapper takes ownership of it and nothing here deletes it.
			Symevo.Mapp.Api.Interfaces.IDestination __ret = GetObject<Symevo.Mapp.Api.Interfaces.IDestination> (JNIEnv.CallObjectMethod (Handle, id_getTenantByObjectID_Labuzz_common_id_IdFor_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getTenantsForKeyword' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='symevo.common.id.IdFor'] and parameter[3][@type='boolean'] and parameter[4][@type='symevo.common.id.IdFor']]"
#pragma warning disable 0169
		static Delegate GetGetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_Handler ()
		{
			// Created only on first request. The Func lists the native arguments in order (JNIEnv
			// pointer, Java this, String, IdFor, Java boolean, IdFor) and ends with the IntPtr
			// returned to Java.
			if (cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ == null) {
				cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_GetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_);
			}
			// Returning the stored delegate keeps one instance per method, held by a static field
			// so it stays reachable while Java can call through it.
			return cb_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Runs when Java calls the four-argument getTenantsForKeyword: incoming handles become
		/// managed values, the managed implementation runs, and its result goes back as a Java Set.
		/// </summary>
		static IntPtr n_GetTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			// DoNotTransfer is used for the receiver and arguments because these references belong
			// to the JNI call frame; the managed side reads them without releasing them.
			Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read into a managed string, while p2 needs no conversion because
			// a JNI boolean already arrives as bool.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p3 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p3, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to a Java Set holding the returned
			// tenants, and returning it gives that reference to the Java caller.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((global::Symevo.Mapp.Api.ISymevoDataAPI) __this).GetTenantsForKeyword (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		public System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string p0, Symevo.Common.ID.IIdFor p1, bool p2, Symevo.Common.ID.IIdFor p3)
		{
			// In the signature, Z is the boolean and the return type is java.util.Set, which is
			// why the result is read through JavaSet and exposed as ICollection rather than IList.
			if (id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantsForKeyword", "(Ljava/lang/String;Labuzz/common/id/IdFor;ZLabuzz/common/id/IdFor;)Ljava/util/Set;");
			// The Java string must be valid while Java runs, so it is created before the call and
			// released only after it returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Arguments are passed in Java parameter order, and the returned Set reference is
			// owned by the wrapper built with TransferLocalRef.
			System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantsForKeyword_Ljava_lang_String_Labuzz_common_id_IdFor_ZLabuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			// Deleting the temporary string reference after the call keeps the local reference
			// table from growing with each call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getTenantsForKeyword' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='symevo.common.id.IdFor']]"
#pragma warning disable 0169
		static Delegate GetGetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_Handler ()
		{
			// Same lazy creation as the four-argument handler, but the Func has one pointer fewer:
			// JNIEnv, this, String, boolean, IdFor, then the IntPtr result.
			if (cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ == null) {
				cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_GetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_);
			}
			return cb_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_;
		}

		/// <summary>
		/// Java-side entry for the three-argument overload, where p1 arrives as bool and passes
		/// straight through between the string and the IdFor.
		/// </summary>
		static IntPtr n_GetTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The cast to ISymevoDataAPI picks the overload declared on that interface. Both
			// interfaces are implemented by this class.
			IntPtr __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((global::Symevo.Mapp.Api.ISymevoDataAPI) __this).GetTenantsForKeyword (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload keeps its own cached method ID because JNI identifies overloads by full
		/// signature, so the two getTenantsForKeyword IDs cannot be swapped.
		/// </summary>
		public System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsForKeyword (string p0, bool p1, Symevo.Common.ID.IIdFor p2)
		{
			if (id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ == IntPtr.Zero)
				id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "getTenantsForKeyword", "(Ljava/lang/String;ZLabuzz/common/id/IdFor;)Ljava/util/Set;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaSet<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantsForKeyword_Ljava_lang_String_ZLabuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Released only after CallObjectMethod returns, since Java reads the string during the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='getTenantsWithLocationAt' and count(parameter)=1 and parameter[1][@type='symevo.mapp.api.interfaces.ILocation']]"
#pragma warning disable 0169
		static Delegate GetGetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_Handler ()
		{
			// The Func has three IntPtr arguments (JNIEnv, this and the ILocation handle) and an
			// IntPtr result.
			if (cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == null) {
				cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_);
			}
			return cb_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_;
		}

		static IntPtr n_GetTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Symevo.Mapp.Api.Interfaces.ILocation p0 = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.Interfaces.ILocation> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The tenants go back through JavaList as a java.util.List, matching the List return
			// type in the Java signature.
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((global::Symevo.Mapp.Api.ISymevoDataAPI) __this).GetTenantsWithLocationAt (p0));
			return __ret;
		}
#pragma warning restore 0169

		public System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> GetTenantsWithLocationAt (Symevo.Mapp.Api.Interfaces.ILocation p0)
		{
			if (id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ == IntPtr.Zero)
				id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_ = JNIEnv.GetMethodID (class_ref, "getTenantsWithLocationAt", "(Labuzz/mapp/api/interfaces/ILocation;)Ljava/util/List;");

			// Only an object reference is passed, so no temporary handle needs deleting, and the
			// JavaList wrapper owns the returned List through TransferLocalRef.
			System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTenantsWithLocationAt_Labuzz_mapp_api_interfaces_ILocation_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='orderByDisplayName' and count(parameter)=3 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='symevo.common.id.IdFor'] and parameter[3][@type='symevo.common.id.IdFor']]"
#pragma warning disable 0169
		static Delegate GetOrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			// The Func takes five IntPtr arguments (JNIEnv, this, the Collection handle and two
			// IdFor handles) and returns an IntPtr.
			if (cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null) {
				cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			}
			return cb_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_OrderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The non-generic JavaCollection wrapper gives the managed implementation untyped
			// elements, unlike OrderDestinationsByDisplayName, which receives IDestination
			// elements.
			System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The untyped IList result is handed back through the non-generic JavaList helper.
			IntPtr __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (((global::Symevo.Mapp.Api.ISymevoDataAPI) __this).OrderByDisplayName (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		public System.Collections.IList OrderByDisplayName (System.Collections.ICollection p0, Symevo.Common.ID.IIdFor p1, Symevo.Common.ID.IIdFor p2)
		{
			if (id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "orderByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The managed collection becomes a local reference to a Java Collection, which must
			// stay valid until CallObjectMethod returns.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			System.Collections.IList __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_orderByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Freed after the call like the string arguments above, while the returned List stays
			// owned by its own wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='symevo.mapp.api']/interface[@name='ISymevoMapAPI']/method[@name='orderDestinationsByDisplayName' and count(parameter)=3 and parameter[1][@type='java.util.Collection'] and parameter[2][@type='symevo.common.id.IdFor'] and parameter[3][@type='symevo.common.id.IdFor']]"
#pragma warning disable 0169
		static Delegate GetOrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler ()
		{
			// Same Func shape as the orderByDisplayName handler; only the target method differs.
			if (cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == null) {
				cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_);
			}
			return cb_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_;
		}

		static IntPtr n_OrderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			Symevo.Mapp.Api.ISymevoMapAPI __this = global::Java.Lang.Object.GetObject<Symevo.Mapp.Api.ISymevoMapAPI> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaCollection<IDestination> reads the same Java Collection parameter type as
			// orderByDisplayName but gives typed elements.
			System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0 = global::Android.Runtime.JavaCollection<Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p1 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p1, JniHandleOwnership.DoNotTransfer);
			Symevo.Common.ID.IIdFor p2 = global::Java.Lang.Object.GetObject<Symevo.Common.ID.IIdFor> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (((global::Symevo.Mapp.Api.ISymevoDataAPI) __this).OrderDestinationsByDisplayName (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Its JNI signature matches OrderByDisplayName except for the Java method name, so each
		/// needs a separately cached ID, and the typed wrappers here carry IDestination elements
		/// both ways.
		/// </summary>
		public System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> OrderDestinationsByDisplayName (System.Collections.Generic.ICollection<Symevo.Mapp.Api.Interfaces.IDestination> p0, Symevo.Common.ID.IIdFor p1, Symevo.Common.ID.IIdFor p2)
		{
			if (id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ == IntPtr.Zero)
				id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_ = JNIEnv.GetMethodID (class_ref, "orderDestinationsByDisplayName", "(Ljava/util/Collection;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Ljava/util/List;");
			// The typed helper's local reference stays valid until the DeleteLocalRef after the
			// call.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection<global::Symevo.Mapp.Api.Interfaces.IDestination>.ToLocalJniHandle (p0);
			System.Collections.Generic.IList<Symevo.Mapp.Api.Interfaces.IDestination> __ret = global::Android.Runtime.JavaList<global::Symevo.Mapp.Api.Interfaces.IDestination>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_orderDestinationsByDisplayName_Ljava_util_Collection_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

}
