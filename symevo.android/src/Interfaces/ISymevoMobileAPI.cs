/*
 * Binds the main Java API object, which also inherits ISymevoMapAPI and ISymevoDataAPI. Its
 * members cover read-only status getters, a settable SimulatedLocation, map markers keyed by
 * String, location lookups, positioning capability checks, methods named after the Activity
 * lifecycle, and pairs of register and remove methods for callback objects. GetCurrentLocation,
 * RetrieveSharedLocation and ShareLocation all return void, so their results reach the caller only
 * through the callback passed in. Each ShowMap method returns a SymevoUIView, and several share
 * one Java name, so their RegisterAttribute descriptors tell the overloads apart on the Java side.
 */
using System;
using Android.Runtime;
using Android.Graphics;
using Symevo.Common.ID;

namespace Symevo.Mapp.Api.Interfaces
{
	[global::Android.Runtime.RegisterAttribute ("symevo/mapp/api/interfaces/ISymevoMobileAPI", "", "Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker")]
	public partial interface ISymevoMobileAPI : global::Symevo.Mapp.Api.ISymevoMapAPI, global::Symevo.Mapp.Api.ISymevoDataAPI, IJavaObject, IDisposable
	{
		/// <summary>
		/// Only a get accessor is registered, so the property is read-only from C#; the descriptor
		/// ()Ljava/lang/String; means no arguments and a Java String result.
		/// </summary>
		string APIVersion  {
			[global::Android.Runtime.RegisterAttribute ("getAPIVersion", "()Ljava/lang/String;", "GetGetAPIVersionHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")] get;
		}

		/// <summary>
		/// Also a plain Java String, the same type that
		/// ISymevoMobileAPIDelegate.NewDataVersionReceived receives, so the two values can be
		/// compared as strings.
		/// </summary>
		string DataVersion  {
			[global::Android.Runtime.RegisterAttribute ("getDataVersion", "()Ljava/lang/String;", "GetGetDataVersionHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")] get;
		}

		/// <summary>
		/// Returned as an IdFor rather than an ILevel object, which is the same type every
		/// ShowMapWithLevel overload takes for its arguments.
		/// </summary>
		Symevo.Common.ID.IIdFor DefaultLevelID  {
			[global::Android.Runtime.RegisterAttribute ("getDefaultLevelID", "()Labuzz/common/id/IdFor;", "GetGetDefaultLevelIDHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")] get;
		}

		/// <summary>
		/// The Java getter uses the is prefix and the ()Z descriptor, so the Java boolean arrives
		/// as a C# bool property named IsLatestData.
		/// </summary>
		bool IsLatestData  {
			[global::Android.Runtime.RegisterAttribute ("isLatestData", "()Z", "GetIsLatestDataHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")] get;
		}

		/// <summary>
		/// This is the only property here with both accessors. The get and the set each carry their
		/// own RegisterAttribute, so reading calls getSimulatedLocation, assigning calls
		/// setSimulatedLocation with the ILocation, and each accessor needs its own handler on the
		/// invoker.
		/// </summary>
		Symevo.Mapp.Api.Interfaces.ILocation SimulatedLocation  {
			[global::Android.Runtime.RegisterAttribute ("getSimulatedLocation", "()Labuzz/mapp/api/interfaces/ILocation;", "GetGetSimulatedLocationHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")] get;
			[global::Android.Runtime.RegisterAttribute ("setSimulatedLocation", "(Labuzz/mapp/api/interfaces/ILocation;)V", "GetSetSimulatedLocation_Labuzz_mapp_api_interfaces_ILocation_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")] set;
		}

		/// <summary>
		/// Takes two Strings, an ILevel and an ICoordinates, the same pair an ILocation exposes
		/// through Level and Coordinates. A marker is later removed by a single String in
		/// RemoveMapMarkerWithID, while ClearAllMapMarkers takes no argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("addMapMarkerWithID", "(Ljava/lang/String;Ljava/lang/String;Labuzz/mapp/api/interfaces/ILevel;Labuzz/mapp/api/interfaces/ICoordinates;)V", "GetAddMapMarkerWithID_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_ILevel_Labuzz_mapp_api_interfaces_ICoordinates_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void AddMapMarkerWithID (string p0, string p1, Symevo.Mapp.Api.Interfaces.ILevel p2, Symevo.Mapp.Api.Interfaces.ICoordinates p3);

		[global::Android.Runtime.RegisterAttribute ("clearAllMapMarkers", "()V", "GetClearAllMapMarkersHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void ClearAllMapMarkers ();

		/// <summary>
		/// Returns void: the location, or an error String, comes back only through LocationFound or
		/// LocationError on the IGetLocationCallback argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getCurrentLocation", "(Labuzz/mapp/api/interfaces/IGetLocationCallback;)V", "GetGetCurrentLocation_Labuzz_mapp_api_interfaces_IGetLocationCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void GetCurrentLocation (Symevo.Mapp.Api.Interfaces.IGetLocationCallback p0);

		/// <summary>
		/// Unlike GetCurrentLocation, this returns the ILocation directly, from a single String
		/// argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getLocationByID", "(Ljava/lang/String;)Labuzz/mapp/api/interfaces/ILocation;", "GetGetLocationByID_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Mapp.Api.Interfaces.ILocation GetLocationByID (string p0);

		/// <summary>
		/// Returns an Android.Graphics.Bitmap, which is why this file imports Android.Graphics; the
		/// single argument is an IdFor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getStoreImageForTenantByObjID", "(Labuzz/common/id/IdFor;)Landroid/graphics/Bitmap;", "GetGetStoreImageForTenantByObjID_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Bitmap GetStoreImageForTenantByObjID (Symevo.Common.ID.IIdFor p0);

		/// <summary>
		/// HardwareSupportsBTLEPositioning, HardwareSupportsPositioning and SupportsPositioning are
		/// bound to three different Java methods. Each has a ()Z descriptor returning a Java
		/// boolean, so none of them is an alias of another on the C# side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("hardwareSupportsBTLEPositioning", "()Z", "GetHardwareSupportsBTLEPositioningHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		bool HardwareSupportsBTLEPositioning ();

		[global::Android.Runtime.RegisterAttribute ("hardwareSupportsPositioning", "()Z", "GetHardwareSupportsPositioningHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		bool HardwareSupportsPositioning ();

		/// <summary>
		/// OnDestroy, OnPause and OnResume take no arguments and return void. Their names follow
		/// the Android Activity lifecycle callbacks, but as members of this interface they are not
		/// overrides of any Activity method.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("onDestroy", "()V", "GetOnDestroyHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void OnDestroy ();

		[global::Android.Runtime.RegisterAttribute ("onPause", "()V", "GetOnPauseHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void OnPause ();

		[global::Android.Runtime.RegisterAttribute ("onResume", "()V", "GetOnResumeHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void OnResume ();

		/// <summary>
		/// Each of the three register methods returns void, while each remove counterpart returns a
		/// Java boolean (its descriptor ends in Z), so only removal reports an outcome to the
		/// caller.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerLocationClickCallback", "(Labuzz/mapp/api/interfaces/ILocationClickCallback;)V", "GetRegisterLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void RegisterLocationClickCallback (Symevo.Mapp.Api.Interfaces.ILocationClickCallback p0);

		/// <summary>
		/// The matching remove method is named RemoveMapLevelChangeClickCallback, after the Java
		/// name removeMapLevelChangeClickCallback, so a search for RemoveMapLevelChangeCallback
		/// finds nothing.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("registerMapLevelChangeCallback", "(Labuzz/mapp/api/interfaces/IMapLevelChangeCallback;)V", "GetRegisterMapLevelChangeCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void RegisterMapLevelChangeCallback (Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback p0);

		[global::Android.Runtime.RegisterAttribute ("registerMarkerClickCallback", "(Labuzz/mapp/api/interfaces/IMarkerClickCallback;)V", "GetRegisterMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void RegisterMarkerClickCallback (Symevo.Mapp.Api.Interfaces.IMarkerClickCallback p0);

		[global::Android.Runtime.RegisterAttribute ("removeLocationClickCallback", "(Labuzz/mapp/api/interfaces/ILocationClickCallback;)Z", "GetRemoveLocationClickCallback_Labuzz_mapp_api_interfaces_ILocationClickCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		bool RemoveLocationClickCallback (Symevo.Mapp.Api.Interfaces.ILocationClickCallback p0);

		[global::Android.Runtime.RegisterAttribute ("removeMapLevelChangeClickCallback", "(Labuzz/mapp/api/interfaces/IMapLevelChangeCallback;)Z", "GetRemoveMapLevelChangeClickCallback_Labuzz_mapp_api_interfaces_IMapLevelChangeCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		bool RemoveMapLevelChangeClickCallback (Symevo.Mapp.Api.Interfaces.IMapLevelChangeCallback p0);

		/// <summary>
		/// Returns void, so unlike the callback removals it gives no boolean result when the String
		/// matches no marker.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("removeMapMarkerWithID", "(Ljava/lang/String;)V", "GetRemoveMapMarkerWithID_Ljava_lang_String_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void RemoveMapMarkerWithID (string p0);

		[global::Android.Runtime.RegisterAttribute ("removeMarkerClickCallback", "(Labuzz/mapp/api/interfaces/IMarkerClickCallback;)Z", "GetRemoveMarkerClickCallback_Labuzz_mapp_api_interfaces_IMarkerClickCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		bool RemoveMarkerClickCallback (Symevo.Mapp.Api.Interfaces.IMarkerClickCallback p0);

		/// <summary>
		/// Takes two Strings and an IRetrieveSharedLocationCallback and returns void, so the
		/// retrieved location reaches the caller only through that callback.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("retrieveSharedLocation", "(Ljava/lang/String;Ljava/lang/String;Labuzz/mapp/api/interfaces/IRetrieveSharedLocationCallback;)V", "GetRetrieveSharedLocation_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IRetrieveSharedLocationCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void RetrieveSharedLocation (string p0, string p1, Symevo.Mapp.Api.Interfaces.IRetrieveSharedLocationCallback p2);

		/// <summary>
		/// Takes an ILocation, three Strings and an IShareLocationCallback and returns void, so the
		/// outcome of sharing reaches the caller only through the callback.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("shareLocation", "(Labuzz/mapp/api/interfaces/ILocation;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Labuzz/mapp/api/interfaces/IShareLocationCallback;)V", "GetShareLocation_Labuzz_mapp_api_interfaces_ILocation_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Labuzz_mapp_api_interfaces_IShareLocationCallback_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		void ShareLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, string p1, string p2, string p3, Symevo.Mapp.Api.Interfaces.IShareLocationCallback p4);

		/// <summary>
		/// Returns a SymevoUIView like every ShowMap method; the descriptor fixes the argument
		/// order as IdFor, IDestinationLocation, IdFor, IdFor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showMapWithDestination", "(Labuzz/common/id/IdFor;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;", "GetShowMapWithDestination_Labuzz_common_id_IdFor_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithDestination (Symevo.Common.ID.IIdFor p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Common.ID.IIdFor p2, Symevo.Common.ID.IIdFor p3);

		/// <summary>
		/// This overload and the next share the Java name showMapWithLevel and differ only in
		/// taking three or four IdFor arguments. Their descriptors and handler names keep them
		/// apart, so each attribute must stay on the overload with the matching argument count.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showMapWithLevel", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;", "GetShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithLevel (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1, Symevo.Common.ID.IIdFor p2);

		[global::Android.Runtime.RegisterAttribute ("showMapWithLevel", "(Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;", "GetShowMapWithLevel_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithLevel (Symevo.Common.ID.IIdFor p0, Symevo.Common.ID.IIdFor p1, Symevo.Common.ID.IIdFor p2, Symevo.Common.ID.IIdFor p3);

		/// <summary>
		/// PathType is a nested Java type written with $ in the descriptor. In C# it is bound as
		/// the flat type SymevoMapAPIPathType.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showMapWithPath", "(Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;", "GetShowMapWithPath_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithPath (Symevo.Mapp.Api.Interfaces.IDestinationLocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2, Symevo.Common.ID.IIdFor p3, Symevo.Common.ID.IIdFor p4);

		/// <summary>
		/// This overload and the next share the Java name showMapWithPathFromLocation, and both
		/// start from an ILocation. C# picks between them by whether the second argument is an
		/// IDestinationLocation or an ILocation, and the descriptors match that choice on the Java
		/// side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("showMapWithPathFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/IDestinationLocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;", "GetShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_IDestinationLocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithPathFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.IDestinationLocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2, Symevo.Common.ID.IIdFor p3, Symevo.Common.ID.IIdFor p4);

		[global::Android.Runtime.RegisterAttribute ("showMapWithPathFromLocation", "(Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/interfaces/ILocation;Labuzz/mapp/api/ISymevoMapAPI$PathType;Labuzz/common/id/IdFor;Labuzz/common/id/IdFor;)Labuzz/android/mapp/ui/view/SymevoUIView;", "GetShowMapWithPathFromLocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_interfaces_ILocation_Labuzz_mapp_api_ISymevoMapAPI_PathType_Labuzz_common_id_IdFor_Labuzz_common_id_IdFor_Handler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		Symevo.Android.Mapp.UI.View.SymevoUIView ShowMapWithPathFromLocation (Symevo.Mapp.Api.Interfaces.ILocation p0, Symevo.Mapp.Api.Interfaces.ILocation p1, Symevo.Mapp.Api.SymevoMapAPIPathType p2, Symevo.Common.ID.IIdFor p3, Symevo.Common.ID.IIdFor p4);

		[global::Android.Runtime.RegisterAttribute ("supportsPositioning", "()Z", "GetSupportsPositioningHandler:Symevo.Mapp.Api.Interfaces.ISymevoMobileAPIInvoker, symevo.android")]
		bool SupportsPositioning ();
	}
}
