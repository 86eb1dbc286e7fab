// Stand-in of the map SDK's Java side: its data objects (ids, levels, locations, destinations and
// their locations, categories and category lists, the path type enum, store images), read from
// MapData.json beside this assembly. The JNI stand-in calls their Java methods by name (getExtID
// runs GetExtID); [JavaClass] names each one's Java class and the Java interfaces it implements.
using System;
using System.Collections.Generic;
using System.IO;
using System.Json;
using System.Linq;
using Android.Runtime;

namespace Symevo.JavaSide
{
	[JavaClass("symevo/common/id/IdFor")]
	public sealed class IdFor
	{
		readonly string value;

		public IdFor(string value)
		{
			this.value = value;
		}

		public override string ToString() { return value; }

		public override bool Equals(object obj) { return (obj as IdFor)?.value == value; }

		public override int GetHashCode() { return value.GetHashCode(); }
	}

	[JavaClass("symevo/mapp/model/Level", "symevo/mapp/api/interfaces/ILevel")]
	public sealed class Level : IComparable<Level>
	{
		internal int Order;
		internal string Short, Long;
		internal bool Map;
		IdFor id;

		public IdFor GetObjectID() { return id ?? (id = new IdFor("level:" + Short)); }
		public string GetExtID() { return Short; }
		public string GetShortName() { return Short; }
		public string GetLongName() { return Long; }
		public bool HasDisplayableMap() { return Map; }
		public int CompareTo(Level other) { return Order.CompareTo(other.Order); }
	}

	[JavaClass("symevo/mapp/model/Location", "symevo/mapp/api/interfaces/ILocation")]
	public sealed class Location
	{
		internal string Id, Name, Connects;
		internal Level Level;
		internal double X, Y;
		internal string[] Icons;
		IdFor id;

		public IdFor GetObjectID() { return id ?? (id = new IdFor("loc:" + Id)); }
		public Level GetLevel() { return Level; }

		/// <summary>Metres walked on the level to another location of it.</summary>
		internal double DistanceTo(Location other) { return Math.Sqrt((X - other.X) * (X - other.X) + (Y - other.Y) * (Y - other.Y)); }

		public override string ToString() { return Name + " (" + Level.Short + ")"; }
	}

	[JavaClass("symevo/mapp/model/Destination", "symevo/mapp/api/interfaces/IDestination")]
	public sealed class Destination
	{
		internal string ExtId, Name, Info;
		internal Dictionary<string, string> Ext;
		internal List<DestinationLocation> Locations = new List<DestinationLocation>();
		IdFor id;

		public IdFor GetObjectID() { return id ?? (id = new IdFor("tenant:" + ExtId)); }
		public string GetExtID() { return ExtId; }
		public string GetDisplayNameForLanguage(IdFor language, IdFor fallback) { return Name; }
		public string GetInfoTextForLanguage(IdFor language, IdFor fallback) { return Info; }
		public List<DestinationLocation> GetDestinationLocations() { return Locations; }

		public string GetExtInfoForKey(string key)
		{
			string value;
			return Ext.TryGetValue(key, out value) ? value : null;
		}
	}

	[JavaClass("symevo/mapp/model/DestinationLocation", "symevo/mapp/api/interfaces/IDestinationLocation")]
	public sealed class DestinationLocation
	{
		internal Destination Destination;
		internal Location Location;

		public Destination GetDestination() { return Destination; }
		public Location GetLocation() { return Location; }
	}

	[JavaClass("symevo/mapp/model/Group", "symevo/mapp/api/interfaces/IGroup")]
	public sealed class Group
	{
		internal string ExtId, Name;
		internal List<Destination> Destinations;
		IdFor id;

		public IdFor GetObjectID() { return id ?? (id = new IdFor("category:" + ExtId)); }
		public string GetExtID() { return ExtId; }
		public string GetDisplayNameForLanguage(IdFor language, IdFor fallback) { return Name; }
		public List<Destination> GetDestinations() { return Destinations; }
	}

	[JavaClass("symevo/mapp/model/GroupList", "symevo/mapp/api/interfaces/IGroupList")]
	public sealed class GroupList
	{
		internal string ExtId, Name;
		internal List<Group> Groups;
		IdFor id;

		public IdFor GetObjectID() { return id ?? (id = new IdFor("categorylist:" + ExtId)); }
		public string GetExtID() { return ExtId; }
		public string GetDisplayNameForLanguage(IdFor language, IdFor fallback) { return Name; }
		public List<Group> GetGroups() { return Groups; }
	}

	[JavaClass("symevo/mapp/api/ISymevoMapAPI$PathType")]
	public sealed class PathType
	{
		public static PathType PATHTYPE_DEFAULT = new PathType("PATHTYPE_DEFAULT");
		public static PathType PATHTYPE_ACCESSIBLE = new PathType("PATHTYPE_ACCESSIBLE");

		readonly string name;

		PathType(string name)
		{
			this.name = name;
		}

		public static PathType[] Values() { return new[] { PATHTYPE_DEFAULT, PATHTYPE_ACCESSIBLE }; }
		public static PathType ValueOf(string name) { return Values().Single(p => p.name == name); }
		public override string ToString() { return name; }
	}

	/// <summary>The event handed to levelChangedTo.</summary>
	[JavaClass("symevo/mapp/model/MapLevelChangeEvent", "symevo/mapp/api/interfaces/IMapLevelChangeEvent")]
	public sealed class MapLevelChangeEvent
	{
	}

	/// <summary>A store's image: a blank placeholder bitmap.</summary>
	[JavaClass("android/graphics/Bitmap")]
	public sealed class StoreImage
	{
		/// <summary>
		/// Only the store is kept here, with no width, height or pixels, unlike Android's Bitmap,
		/// which carries the image's dimensions and pixel data for getWidth, getHeight and getPixel
		/// to read.
		/// </summary>
		internal Destination Store;

		public override string ToString() { return "logo of " + Store.Name; }
	}

	/// <summary>The map data: MapData.json, read once.</summary>
	sealed class MapData
	{
		internal IdFor Language;
		internal List<Level> Levels = new List<Level>();
		internal List<Location> Locations = new List<Location>();
		internal List<Destination> Tenants = new List<Destination>();
		internal List<Tuple<string, string, Destination>> Keywords = new List<Tuple<string, string, Destination>>(); // name, type, tenant
		internal List<Group> Categories = new List<Group>();
		internal List<GroupList> CategoryLists = new List<GroupList>();

		static MapData loaded;

		internal static MapData Load()
		{
			if (loaded != null)
				return loaded;
			var folder = Path.GetDirectoryName(new Uri(typeof(MapData).Assembly.CodeBase).LocalPath);
			var json = JsonValue.Parse(File.ReadAllText(Path.Combine(folder, "MapData.json")));
			var data = new MapData { Language = new IdFor("lang:" + (string) json["languages"][0]["id"]) };
			foreach (JsonValue l in json["levels"])
				data.Levels.Add(new Level { Order = data.Levels.Count, Short = l["short"], Long = l["long"], Map = l["map"] });
			foreach (JsonValue l in json["locations"])
				data.Locations.Add(new Location {
					Id = l["id"], Name = l["name"], Level = data.LevelNamed(l["level"]), X = l["x"], Y = l["y"],
					Icons = l.ContainsKey("icons") ? ((JsonArray) l["icons"]).Select(i => (string) i).ToArray() : new string[0],
					Connects = l.ContainsKey("connects") ? (string) l["connects"] : null,
				});
			foreach (JsonValue t in json["tenants"]) {
				var tenant = new Destination { ExtId = t["extId"], Name = t["name"], Info = t["info"], Ext = new Dictionary<string, string>() };
				foreach (var pair in (JsonObject) json["hours"])
					tenant.Ext[pair.Key] = pair.Value;
				foreach (var pair in (JsonObject) t["ext"])
					tenant.Ext[pair.Key] = pair.Value;
				var front = new Location { Id = "shop-" + tenant.ExtId, Name = tenant.Name, Level = data.LevelNamed(t["level"]), X = t["x"], Y = t["y"], Icons = new string[0] };
				data.Locations.Add(front);
				tenant.Locations.Add(new DestinationLocation { Destination = tenant, Location = front });
				data.Tenants.Add(tenant);
			}
			foreach (JsonValue k in json["keywords"])
				foreach (JsonValue id in k["tenants"])
					data.Keywords.Add(Tuple.Create((string) k["name"], (string) k["type"], data.TenantWith(id)));
			foreach (JsonValue c in json["categories"])
				data.Categories.Add(new Group { ExtId = c["extId"], Name = c["name"], Destinations = ((JsonArray) c["tenants"]).Select(id => data.TenantWith(id)).ToList() });
			foreach (JsonValue c in json["categoryLists"])
				data.CategoryLists.Add(new GroupList { ExtId = c["extId"], Name = c["name"], Groups = ((JsonArray) c["categories"]).Select(id => data.Categories.Single(g => g.ExtId == id)).ToList() });
			return loaded = data;
		}

		Level LevelNamed(string shortName) { return Levels.Single(l => l.Short == shortName); }

		Destination TenantWith(string extId) { return Tenants.Single(t => t.ExtId == extId); }
	}
}
