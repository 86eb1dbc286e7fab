// Stand-in of the map SDK's map view (Java class SymevoUIView): a plain renderer that records what
// it is asked to show (the level, a destination, where the user is, a path, the markers, the icon
// visibility by type) and describes it as its toString() text. tapText (the device's tap on the map)
// finds the location of that name on the level shown and hands it to the location click callbacks.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Symevo.JavaSide
{
	[JavaClass("symevo/android/mapp/ui/view/SymevoUIView")]
	public sealed class MapView
	{
		readonly MobileAPI api;
		readonly Level level;
		readonly Dictionary<string, bool> iconVisibility = new Dictionary<string, bool>();
		internal Destination Destination;
		internal Location Here;
		internal MobileAPI.Route Path;
		internal PathType PathType;

		internal MapView(MobileAPI api, Level level)
		{
			this.api = api;
			this.level = level;
		}

		public bool GetMapIconVisibilityForType(string type)
		{
			bool visible;
			return !iconVisibility.TryGetValue(type, out visible) || visible;
		}

		public void SetMapIconVisibilityForType(string type, bool visible)
		{
			iconVisibility[type] = visible;
		}

		public bool TapText(string text)
		{
			var location = api.Data.Locations.FirstOrDefault(l => l.Level == level && string.Equals(l.Name, text, StringComparison.OrdinalIgnoreCase));
			if (location == null)
				return false;
			foreach (var callback in api.LocationClickCallbacks.ToList())
				callback.Call("locationClicked", location);
			return true;
		}

		public override string ToString()
		{
			var lines = new List<string> {
				string.Format("Map of {0} ({1})", level.Short, level.Long),
				"Shops: " + string.Join(", ", api.Data.Tenants.Where(t => t.Locations.Any(l => l.Location.Level == level)).Select(t => t.Name)),
			};
			if (Destination != null)
				lines.Add("Destination: " + Destination.Name);
			if (Here != null)
				lines.Add("You are here: " + Here.Name);
			if (Path != null)
				lines.Add(string.Format("Path ({0}, {1:0} m): {2}", PathType == PathType.PATHTYPE_ACCESSIBLE ? "accessible" : "default", Path.Metres, string.Join(" > ", Path.Stops)));
			if (api.Markers.Count > 0)
				lines.Add("Markers: " + string.Join(", ", api.Markers.Select(m => m.Key + " at " + m.Value)));
			var icons = api.Data.Locations.Where(l => l.Level == level).SelectMany(l => l.Icons).Distinct().Where(GetMapIconVisibilityForType);
			lines.Add("Icons: " + string.Join(", ", icons));
			return string.Join("\n", lines);
		}
	}
}
