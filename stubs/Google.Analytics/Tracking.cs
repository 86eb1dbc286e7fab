// Stand-in of the Google Analytics v3 SDK for Android (Xamarin binding, namespace
// Google.Analytics.Tracking): EasyTracker, Tracker and MapBuilder as the app calls them. Nothing is
// sent anywhere: each hit is kept in Tracker.Hits and written to the device's log (standard error)
// as one line "analytics: TYPE key="value" …".
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace Google.Analytics.Tracking
{
	public class Tracker
	{
		/// <summary>Every hit sent by the app, in order: the hit's fields (keys as "&amp;t", "&amp;ec" …) with the tracker's set fields.</summary>
		public static readonly List<IDictionary<string, string>> Hits = new List<IDictionary<string, string>>();

		readonly Dictionary<string, string> fields = new Dictionary<string, string>();

		internal Tracker()
		{
		}

		/// <summary>Sets a field sent with every later hit (the app sets "&amp;cd", the screen name).</summary>
		public virtual void Set(string key, string value)
		{
			fields[key] = value;
		}

		public virtual void Send(IDictionary<string, string> hit)
		{
			var sent = new Dictionary<string, string>(hit);
			foreach (var field in fields)
				if (!sent.ContainsKey(field.Key))
					sent[field.Key] = field.Value;
			lock (Hits)
				Hits.Add(sent);

			string type;
			sent.TryGetValue("&t", out type);
			Console.Error.WriteLine("analytics: " + type + string.Concat(sent.Where(f => f.Key != "&t")
				.Select(f => " " + f.Key.TrimStart('&') + "=\"" + f.Value + "\"")));
		}
	}

	public class EasyTracker : Tracker
	{
		static readonly EasyTracker instance = new EasyTracker();

		EasyTracker()
		{
		}

		public static EasyTracker GetInstance(Context context)
		{
			return instance;
		}

		/// <summary>Automatic activity tracking (the app configures ga_autoActivityTracking): the activity becomes the screen and an app view is sent.</summary>
		public virtual void ActivityStart(Activity activity)
		{
			Set("&cd", activity.GetType().Name);
			Send(MapBuilder.CreateAppView().Build());
		}

		public virtual void ActivityStop(Activity activity)
		{
		}
	}

	public class MapBuilder
	{
		readonly Dictionary<string, string> map = new Dictionary<string, string>();

		MapBuilder(string hitType)
		{
			map["&t"] = hitType;
		}

		public static MapBuilder CreateAppView()
		{
			return new MapBuilder("appview");
		}

		public static MapBuilder CreateEvent(string category, string action, string label, Java.Lang.Long value)
		{
			var builder = new MapBuilder("event");
			builder.map["&ec"] = category;
			builder.map["&ea"] = action;
			builder.map["&el"] = label;
			if (value != null)
				builder.map["&ev"] = value.ToString();
			return builder;
		}

		public virtual IDictionary<string, string> Build()
		{
			return new Dictionary<string, string>(map);
		}
	}
}
