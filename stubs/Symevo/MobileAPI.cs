// Stand-in of the map SDK's Java side: the API object behind ISymevoMobileAPI (data, map and
// mobile API) and its factory. Lookups, keyword search, routes, distances and walking times are
// computed on the map data; a route between levels goes through a lift, escalator, stairs or
// travelator (lifts only for the accessible path type). The current location is the device's
// `position` (Android.Runtime.StandInDevice.Position), a location of the map data by name or id.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Symevo.JavaSide
{
	[JavaClass("symevo/mapp/api/SymevoMobileAPIFactory")]
	public static class SymevoMobileAPIFactory
	{
		public static MobileAPI GetAPIObject(string sessionId, object activity, CallableWrapper apiDelegate)
		{
			return new MobileAPI(MapData.Load());
		}
	}

	[JavaClass("symevo/mapp/api/MobileAPI", "symevo/mapp/api/interfaces/ISymevoMobileAPI", "symevo/mapp/api/ISymevoMapAPI", "symevo/mapp/api/ISymevoDataAPI")]
	public sealed class MobileAPI
	{
		const double LevelHeight = 5, WalkingSpeed = 1.2; // metres; metres per second

		internal sealed class Route
		{
			internal List<Location> Stops;
			internal double Metres;
		}

		internal readonly MapData Data;
		internal readonly List<CallableWrapper> LocationClickCallbacks = new List<CallableWrapper>();
		readonly List<CallableWrapper> levelChangeCallbacks = new List<CallableWrapper>();
		internal readonly Dictionary<string, Location> Markers = new Dictionary<string, Location>();
		readonly Dictionary<Destination, StoreImage> images = new Dictionary<Destination, StoreImage>();
		readonly Dictionary<string, IdFor> keywordTypes = new[] { "all", "product", "brand", "service" }.ToDictionary(t => t, t => new IdFor("keywordtype:" + t));
		readonly SortedSet<Level> levels;
		Level shownLevel;

		internal MobileAPI(MapData data)
		{
			Data = data;
			levels = new SortedSet<Level>(data.Levels);
		}

		// The data API

		public IdFor GetDefaultLanguageID() { return Data.Language; }
		public List<Destination> GetAllTenants() { return Data.Tenants; }
		public SortedSet<Level> GetLevels() { return levels; }
		public IdFor KEYWORDTYPE_ALL() { return keywordTypes["all"]; }
		public IdFor KEYWORDTYPE_PRODUCT() { return keywordTypes["product"]; }
		public IdFor KEYWORDTYPE_BRAND() { return keywordTypes["brand"]; }
		public IdFor KEYWORDTYPE_SERVICE() { return keywordTypes["service"]; }

		public List<Destination> GetTenantByExtID(string extId) { return Data.Tenants.Where(t => t.ExtId == extId).ToList(); }
		public Destination GetTenantByObjectID(IdFor id) { return Data.Tenants.FirstOrDefault(t => t.GetObjectID().Equals(id)); }
		public List<Destination> GetTenantsWithLocationAt(Location location) { return Data.Tenants.Where(t => t.Locations.Any(l => l.Location == location)).ToList(); }
		public List<Group> GetCategoryByExtID(string extId) { return Data.Categories.Where(c => c.ExtId == extId).ToList(); }
		public List<GroupList> GetCategoryListByExtID(string extId) { return Data.CategoryLists.Where(c => c.ExtId == extId).ToList(); }
		public List<Group> GetCategoriesForDestination(Destination tenant) { return Data.Categories.Where(c => c.Destinations.Contains(tenant)).ToList(); }

		/// <summary>Tenants with a keyword of that type that is the text (or, partly, contains it), ignoring case.</summary>
		public List<Destination> GetTenantsForKeyword(string text, bool partly, IdFor keywordType)
		{
			var type = keywordTypes.Single(t => t.Value.Equals(keywordType)).Key;
			return Data.Keywords
				.Where(k => (type == "all" || k.Item2 == type)
					&& (partly ? k.Item1.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 : string.Equals(k.Item1, text, StringComparison.OrdinalIgnoreCase)))
				.Select(k => k.Item3).Distinct().ToList();
		}

		// The map API

		internal Route RouteBetween(Location start, Location end, PathType pathType)
		{
			if (start.Level == end.Level)
				return new Route { Stops = new List<Location> { start, end }, Metres = start.DistanceTo(end) };
			var kinds = pathType == PathType.PATHTYPE_ACCESSIBLE ? new[] { "lift" } : new[] { "lift", "esc", "stair", "trav" };
			var climb = Math.Abs(start.Level.Order - end.Level.Order) * LevelHeight;
			return (from leave in Data.Locations
					where leave.Level == start.Level && kinds.Contains(leave.Connects)
					from arrive in Data.Locations
					where arrive.Level == end.Level && arrive.Name == leave.Name && arrive.Connects == leave.Connects
					select new Route { Stops = new List<Location> { start, leave, arrive, end }, Metres = start.DistanceTo(leave) + climb + arrive.DistanceTo(end) })
				.OrderBy(r => r.Metres).FirstOrDefault();
		}

		double Metres(Location start, Location end, PathType pathType)
		{
			var route = RouteBetween(start, end, pathType);
			return route == null ? -1 : route.Metres;
		}

		public double CalculateApproximateDistanceFromLocation(Location start, Location end, PathType pathType) { return Metres(start, end, pathType); }
		public double CalculateApproximateDistanceBetween(DestinationLocation start, DestinationLocation end, PathType pathType) { return Metres(start.Location, end.Location, pathType); }

		/// <summary>Seconds.</summary>
		public double CalculateApproximateWalkingTimeFromLocation(Location start, Location end, PathType pathType)
		{
			var metres = Metres(start, end, pathType);
			return metres < 0 ? -1 : metres / WalkingSpeed;
		}

		public double CalculateApproximateWalkingTimeBetween(DestinationLocation start, DestinationLocation end, PathType pathType) { return CalculateApproximateWalkingTimeFromLocation(start.Location, end.Location, pathType); }

		public DestinationLocation FindClosestLocationToLocation(Destination destination, Location start, PathType pathType)
		{
			return destination.Locations.Where(l => Metres(start, l.Location, pathType) >= 0).OrderBy(l => Metres(start, l.Location, pathType)).FirstOrDefault();
		}

		public DestinationLocation FindClosestLocationOf(Destination destination, DestinationLocation start, PathType pathType) { return FindClosestLocationToLocation(destination, start.Location, pathType); }

		// The mobile API: positioning

		public bool HardwareSupportsPositioning() { return true; }
		public bool HardwareSupportsBTLEPositioning() { return true; }

		internal Location Find(string nameOrId)
		{
			return Data.Locations.FirstOrDefault(l => l.GetObjectID().ToString() == nameOrId || l.Id == nameOrId)
				?? Data.Locations.FirstOrDefault(l => string.Equals(l.Name, nameOrId, StringComparison.OrdinalIgnoreCase));
		}

		public Location GetLocationByID(string id) { return Data.Locations.FirstOrDefault(l => l.GetObjectID().ToString() == id); }

		/// <summary>Answers at once, with the device's position (also marked "currentLoc" on the map), or ERR_POSITION_UNAVAILABLE.</summary>
		public void GetCurrentLocation(CallableWrapper callback)
		{
			var here = StandInDevice.Position == null ? null : Find(StandInDevice.Position);
			if (here == null) {
				callback.Call("locationError", "ERR_POSITION_UNAVAILABLE");
				return;
			}
			Markers["currentLoc"] = here;
			callback.Call("locationFound", here);
		}

		public StoreImage GetStoreImageForTenantByObjID(IdFor tenantId)
		{
			var tenant = GetTenantByObjectID(tenantId);
			if (tenant == null)
				return null;
			StoreImage image;
			if (!images.TryGetValue(tenant, out image))
				images[tenant] = image = new StoreImage { Store = tenant };
			return image;
		}

		// The mobile API: callbacks, markers, the map view

		public void RegisterLocationClickCallback(CallableWrapper callback) { LocationClickCallbacks.Add(callback); }
		public bool RemoveLocationClickCallback(CallableWrapper callback) { return LocationClickCallbacks.Remove(callback); }
		public void RegisterMapLevelChangeCallback(CallableWrapper callback) { levelChangeCallbacks.Add(callback); }
		public void RemoveMapMarkerWithID(string id) { Markers.Remove(id); }

		/// <summary>A new map view of the level; the level change callbacks hear of it when the level shown changes.</summary>
		MapView Show(Level level)
		{
			var view = new MapView(this, level);
			if (level != shownLevel) {
				var from = shownLevel;
				shownLevel = level;
				foreach (var callback in levelChangeCallbacks.ToList())
					callback.Call("levelChangedTo", level, from, new MapLevelChangeEvent());
			}
			return view;
		}

		public MapView ShowMapWithLevel(IdFor levelId, IdFor language, IdFor fallbackLanguage)
		{
			return Show(Data.Levels.Single(l => l.GetObjectID().Equals(levelId)));
		}

		public MapView ShowMapWithDestination(IdFor destinationId, DestinationLocation location, IdFor language, IdFor fallbackLanguage)
		{
			var view = Show(location.Location.Level);
			view.Destination = GetTenantByObjectID(destinationId);
			return view;
		}

		public MapView ShowMapWithPath(DestinationLocation start, DestinationLocation end, PathType pathType, IdFor language, IdFor fallbackLanguage)
		{
			return ShowMapWithPathFromLocation(start.Location, end.Location, pathType, language, fallbackLanguage);
		}

		/// <summary>The path between two locations; with no end, just where the start is.</summary>
		public MapView ShowMapWithPathFromLocation(Location start, Location end, PathType pathType, IdFor language, IdFor fallbackLanguage)
		{
			var view = Show(start.Level);
			if (end == null) {
				view.Here = start;
			} else {
				view.Path = RouteBetween(start, end, pathType);
				view.PathType = pathType;
			}
			return view;
		}

		public MapView ShowMapWithPathFromLocation(Location start, DestinationLocation end, PathType pathType, IdFor language, IdFor fallbackLanguage)
		{
			return ShowMapWithPathFromLocation(start, end == null ? null : end.Location, pathType, language, fallbackLanguage);
		}
	}
}
