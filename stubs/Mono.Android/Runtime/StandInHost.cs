// Part of the Android host stand-in: what Android's system keeps for the app (its resources read from
// Resources/ beside the app's assembly, the activity stack, broadcasts to the app, the intents it sends
// to other apps, its data folder, the media store) and what the device reads back to show.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Support.V4.App;

namespace Android.Runtime
{
	internal static class StandInHost
	{
		internal static Assembly App;
		internal static string ResDir, AppDir, DataDir;
		internal static StandInLooper Looper;
		internal static readonly List<Activity> Activities = new List<Activity>();
		/// <summary>Intents sent to other apps, and crashes, since the device last showed the screen.</summary>
		internal static readonly List<string> Sent = new List<string>(), Crashes = new List<string>();
		internal static readonly List<Tuple<BroadcastReceiver, IntentFilter, Context>> SystemReceivers = new List<Tuple<BroadcastReceiver, IntentFilter, Context>>();
		internal static readonly Dictionary<string, string> Media = new Dictionary<string, string>();
		static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
		static readonly Dictionary<string, string> strings = new Dictionary<string, string>();
		static int nextId = 0x7f7f0000;

		/// <summary>Sets the host up for an app: its assembly, its resources and a data folder; starts the UI thread.</summary>
		internal static void Start(Assembly app, string dataDir)
		{
			Looper?.Quit();
			App = app;
			AppDir = Path.GetDirectoryName(app.Location);
			ResDir = Path.Combine(AppDir, "Resources");
			DataDir = dataDir;
			Directory.CreateDirectory(dataDir);
			Activities.Clear(); Sent.Clear(); Crashes.Clear(); SystemReceivers.Clear(); Media.Clear();
			ids.Clear(); names.Clear(); strings.Clear();
			Android.Support.V4.Content.LocalBroadcastManager.instance = null;
			StandInPrefs.All.Clear();
			Android.Views.View.focused = null;
			lock (Android.Views.LayoutInflater.types) Android.Views.LayoutInflater.types.Clear();
			LoadIds();
			LoadStrings();
			Looper = new StandInLooper();
		}

		internal static void Stop()
		{
			Looper?.Quit();
			Looper = null;
		}

		internal static Activity Top {
			get { lock (Activities) return Activities.LastOrDefault(); }
		}

		internal static void Post(Action action)
		{
			Looper.Post(action);
		}

		internal static void Crash(Exception e)
		{
			if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
				e = e.InnerException;
			var frame = (e.StackTrace ?? "").Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Length > 0) ?? "";
			lock (Crashes) Crashes.Add(e.GetType().FullName + ": " + e.Message + " " + frame);
			Console.Error.WriteLine("crash on the UI thread: " + e);
		}

		// ---- resources ----

		static void LoadIds()
		{
			var android = typeof(Android.Resource);
			Add(android, "android:");
			var res = App.GetTypes().Where(t => t.Name == "Resource" && t.GetNestedType("Layout") != null)
				.OrderBy(t => t.Namespace == App.GetName().Name ? 0 : 1).FirstOrDefault();
			if (res != null)
				Add(res, "");
		}

		static void Add(Type resource, string prefix)
		{
			foreach (var kind in resource.GetNestedTypes()) {
				var k = kind.Name.ToLowerInvariant();
				foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int))) {
					var value = (int) f.GetValue(null);
					Map(k, prefix + f.Name, value);
				}
			}
		}

		static void Map(string kind, string name, int value)
		{
			Dictionary<string, int> byName;
			Dictionary<int, string> byValue;
			if (!ids.TryGetValue(kind, out byName)) {
				ids[kind] = byName = new Dictionary<string, int>();
				names[kind] = byValue = new Dictionary<int, string>();
			} else
				byValue = names[kind];
			if (!byName.ContainsKey(name))
				byName[name] = value;
			if (!byValue.ContainsKey(value))
				byValue[value] = name;
		}

		/// <summary>The name of a resource value ("id", "layout", "string", "drawable", "attribute"…), or null.</summary>
		internal static string ResName(string kind, int value)
		{
			Dictionary<int, string> byValue;
			string name;
			return names.TryGetValue(kind, out byValue) && byValue.TryGetValue(value, out name) ? name : null;
		}

		/// <summary>The value of a named resource, or 0.</summary>
		internal static int ResId(string kind, string name)
		{
			Dictionary<string, int> byName;
			int value;
			return ids.TryGetValue(kind, out byName) && byName.TryGetValue(name, out value) ? value : 0;
		}

		/// <summary>The value of "@+id/x", "@id/x" or "@android:id/x"; an id the app's Resource class lacks gets a new one.</summary>
		internal static int IdOf(string reference)
		{
			var android = reference.StartsWith("@android:");
			var name = reference.Substring(reference.IndexOf('/') + 1);
			if (android) {
				var pascal = "android:" + string.Concat(name.Split('_').Select(p => p.Length == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1)));
				var v = ResId("id", pascal);
				if (v != 0)
					return v;
				name = "android:" + name;
			}
			lock (ids) {
				var value = ResId("id", name);
				if (value == 0)
					Map("id", name, value = nextId++);
				return value;
			}
		}

		static void LoadStrings()
		{
			var dir = Path.Combine(ResDir, "values");
			if (!Directory.Exists(dir))
				return;
			foreach (var file in Directory.GetFiles(dir, "*.xml"))
				foreach (var e in XDocument.Load(file).Root.Elements("string"))
					strings[(string) e.Attribute("name")] = Unescape(e.Value);
		}

		/// <summary>The text of a string resource, as Android's resource compiler reads it.</summary>
		internal static string Unescape(string s)
		{
			if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
				s = s.Substring(1, s.Length - 2);
			else
				s = Regex.Replace(s, @"\s+", " ").Trim();
			var b = new StringBuilder();
			for (int i = 0; i < s.Length; i++) {
				if (s[i] == '\\' && i + 1 < s.Length) {
					var c = s[++i];
					b.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c);
				} else if (s[i] != '"')
					b.Append(s[i]);
			}
			return b.ToString();
		}

		/// <summary>A string resource by name; null when strings.xml has none.</summary>
		internal static string GetString(string name)
		{
			string text;
			return strings.TryGetValue(name, out text) ? text : null;
		}

		/// <summary>An attribute value of a layout: "@string/x" is looked up, anything else is literal text.</summary>
		internal static string Text(string value)
		{
			if (value == null)
				return null;
			if (value.StartsWith("@string/")) {
				var text = GetString(value.Substring(8));
				if (text == null)
					throw new InvalidOperationException("no string resource " + value + " in Resources/values");
				return text;
			}
			return value.StartsWith("@") || value.StartsWith("?") ? value : Unescape(value);
		}

		internal static string ResourceFile(string folder, string name, string extension)
		{
			if (!Directory.Exists(ResDir))
				return null;
			return Directory.GetDirectories(ResDir, folder + "*").Select(d => Path.Combine(d, name + extension)).FirstOrDefault(File.Exists);
		}

		// ---- activities and intents ----

		static ActivityAttribute Attribute(Type t)
		{
			return t.GetCustomAttributes(typeof(ActivityAttribute), false).Cast<ActivityAttribute>().FirstOrDefault();
		}

		internal static Type Launcher()
		{
			return App.GetTypes().FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && Attribute(t) != null && Attribute(t).MainLauncher);
		}

		/// <summary>Starts an activity of the app, or records an intent to another app (answering camera and gallery ones).</summary>
		internal static void StartActivity(Context from, Intent intent, int requestCode, Fragment fragment)
		{
			if (intent.component != null) {
				Post(() => Launch(intent));
				return;
			}
			var line = Describe(intent);
			var target = intent.Action == "android.intent.action.CHOOSER" ? intent.Extras?.Get("android.intent.extra.INTENT") as Intent ?? intent : intent;
			var camera = target.Action == Android.Provider.MediaStore.ActionImageCapture;
			var gallery = target.Action == Intent.ActionGetContent;
			if (requestCode >= 0 && (camera || gallery)) {
				var file = StandInDevice.CameraFile;
				var have = file != null && File.Exists(file);
				Intent data = null;
				if (have) {
					data = new Intent();
					if (camera)
						data.PutExtraObject("data", Android.Graphics.BitmapFactory.DecodeFile(file));
					else
						data.data = Android.Net.Uri.Parse(AddMedia(file, "content://com.android.providers.media.documents/document/image%3A"));
				}
				line += have ? "  -> answered with " + Path.GetFileName(file) : "  -> cancelled (the camera has no picture)";
				var activity = (from as Activity) ?? Top;
				Post(() => {
					activity.PerformPause();
					Post(() => {
						try {
							fragment?.OnActivityResult(requestCode, have ? (int) Result.Ok : 0, data);
						} finally {
							activity.PerformResume();
						}
					});
				});
			}
			lock (Sent) Sent.Add(line);
		}

		/// <summary>Keeps a picture under a new content URI made of the provider's prefix and a number, as a gallery or the system picker gives.</summary>
		internal static string AddMedia(string file, string uriPrefix)
		{
			lock (Media) {
				var uri = uriPrefix + (Media.Count + 1);
				Media[uri] = file;
				return uri;
			}
		}

		static string Describe(Intent intent)
		{
			var b = new StringBuilder(intent.Action ?? "(no action)");
			if (intent.data != null)
				b.Append(' ').Append(intent.data);
			if (intent.type != null)
				b.Append(" type=").Append(intent.type);
			if (intent.extras != null)
				foreach (var kv in intent.extras.values) {
					var v = kv.Value as Intent;
					b.Append(' ').Append(kv.Key.Replace("android.intent.extra.", "")).Append('=');
					if (v != null)
						b.Append('(').Append(Describe(v)).Append(')');
					else if (kv.Value is System.Collections.IEnumerable && !(kv.Value is string))
						b.Append('[').Append(string.Join(", ", ((System.Collections.IEnumerable) kv.Value).Cast<object>())).Append(']');
					else
						b.Append('"').Append(kv.Value).Append('"');
				}
			return b.ToString();
		}

		/// <summary>Android's start of an activity: the one on top pauses, the new one is created and resumed, and one marked NoHistory is finished once left.</summary>
		static void Launch(Intent intent)
		{
			var activity = (Activity) Activator.CreateInstance(intent.component);
			activity.Intent = intent;
			var previous = Top;
			previous?.PerformPause();
			lock (Activities) Activities.Add(activity);
			activity.PerformCreate();
			activity.PerformResume();
			if (previous != null && (Attribute(previous.GetType())?.NoHistory ?? false))
				Remove(previous);
		}

		internal static void Launch(Type type)
		{
			Post(() => Launch(new Intent(Application.Context, type)));
		}

		/// <summary>Finishing an activity: it is paused and destroyed, and the one below it resumes.</summary>
		internal static void Finish(Activity activity)
		{
			Post(() => {
				bool top = activity == Top;
				if (!Activities.Contains(activity))
					return;
				if (top)
					activity.PerformPause();
				Remove(activity);
				if (top)
					Top?.PerformResume();
			});
		}

		static void Remove(Activity activity)
		{
			activity.PerformDestroy();
			lock (Activities) Activities.Remove(activity);
		}

		/// <summary>A broadcast of the system (connectivity) to the receivers registered for it.</summary>
		internal static void Broadcast(Intent intent)
		{
			Post(() => {
				foreach (var r in SystemReceivers.ToList())
					if (r.Item2.actions.Contains(intent.Action))
						r.Item1.OnReceive(r.Item3, intent);
			});
		}
	}

	/// <summary>Shared preferences kept in an XML file of the device's data folder, as Android keeps them.</summary>
	internal sealed class StandInPrefs : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		internal static readonly Dictionary<string, StandInPrefs> All = new Dictionary<string, StandInPrefs>();
		readonly string file;
		readonly Dictionary<string, string> values = new Dictionary<string, string>();
		readonly List<Action> edits = new List<Action>();

		StandInPrefs(string name)
		{
			file = Path.Combine(StandInHost.DataDir, "shared_prefs", name + ".xml");
			if (File.Exists(file))
				foreach (var e in XDocument.Load(file).Root.Elements("string"))
					values[(string) e.Attribute("name")] = e.Value;
		}

		internal static StandInPrefs Get(string name)
		{
			lock (All) {
				StandInPrefs p;
				if (!All.TryGetValue(name, out p))
					All[name] = p = new StandInPrefs(name);
				return p;
			}
		}

		public ISharedPreferencesEditor Edit()
		{
			return this;
		}

		public string GetString(string key, string defValue)
		{
			lock (values) {
				string v;
				return values.TryGetValue(key, out v) ? v : defValue;
			}
		}

		public ISharedPreferencesEditor PutString(string key, string value)
		{
			lock (values) edits.Add(() => values[key] = value);
			return this;
		}

		public ISharedPreferencesEditor Remove(string key)
		{
			lock (values) edits.Add(() => values.Remove(key));
			return this;
		}

		public bool Commit()
		{
			lock (values) {
				edits.ForEach(e => e());
				edits.Clear();
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				new XDocument(new XElement("map", values.Select(kv => new XElement("string", new XAttribute("name", kv.Key), kv.Value)))).Save(file);
			}
			return true;
		}
	}
}
