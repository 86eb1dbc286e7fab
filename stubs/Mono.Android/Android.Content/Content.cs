// Stand-in of Mono.Android's Android.Content (Context, intents, broadcast receivers, shared
// preferences), Android.Content.PM (ScreenOrientation) and Android.Content.Res (resources read from
// the app's Resources/ folder): the members the app calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";
		public const string InputMethodService = "input_method";
		public const string WindowService = "window";

		protected Context()
		{
		}

		protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public virtual AssetManager Assets {
			get { return AssetManager.instance; }
		}

		public virtual ContentResolver ContentResolver {
			get { return ContentResolver.instance; }
		}

		public virtual string PackageName {
			// The package name here is the app assembly's name in lower case, unlike Android,
			// which gives the package declared in the app's manifest.
			get { return StandInHost.App.GetName().Name.ToLowerInvariant(); }
		}

		public virtual Resources Resources {
			get { return Resources.instance; }
		}

		public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			return StandInPrefs.Get(name);
		}

		public virtual Java.Lang.Object GetSystemService(string name)
		{
			switch (name) {
			case InputMethodService: return Android.Views.InputMethods.InputMethodManager.instance;
			case ConnectivityService: return Android.Net.ConnectivityManager.instance;
			case WindowService: return StandInWindowManager.instance;
			}
			return null;
		}

		public TypedArray ObtainStyledAttributes(IAttributeSet set, int[] attrs)
		{
			var xml = set as StandInAttrs;
			return new TypedArray(attrs.Select(a => {
				var name = StandInHost.ResName("attribute", a);
				return xml == null || name == null ? null : xml.Get(name);
			}).ToArray());
		}

		/// <summary>Registers a receiver of the system's broadcasts; as on Android, the sticky connectivity broadcast comes at once.</summary>
		public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (StandInHost.SystemReceivers)
				StandInHost.SystemReceivers.Add(Tuple.Create(receiver, filter, this));
			if (filter.actions.Contains(Android.Net.ConnectivityManager.ConnectivityAction)) {
				var sticky = new Intent(Android.Net.ConnectivityManager.ConnectivityAction);
				StandInHost.Post(() => receiver.OnReceive(this, sticky));
				return sticky;
			}
			return null;
		}

		public virtual void UnregisterReceiver(BroadcastReceiver receiver)
		{
			lock (StandInHost.SystemReceivers)
				StandInHost.SystemReceivers.RemoveAll(r => r.Item1 == receiver);
		}

		public virtual void StartActivity(Intent intent)
		{
			StandInHost.StartActivity(this, intent, -1, null);
		}

		public void StartActivity(Type type)
		{
			StartActivity(new Intent(this, type));
		}
	}

	public class ContextWrapper : Context
	{
		protected ContextWrapper()
		{
		}

		protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver instance = new ContentResolver();

		ContentResolver()
		{
		}
	}

	public enum DialogButtonType
	{
		Negative = -2,
		Positive = -1,
	}

	public class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs(int which)
		{
			Which = which;
		}

		internal int Which { get; }
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	public interface ISharedPreferences : IJavaObject
	{
		ISharedPreferencesEditor Edit();
		string GetString(string key, string defValue);
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		bool Commit();
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor Remove(string key);
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionCall = "android.intent.action.CALL";
		public const string ActionEdit = "android.intent.action.EDIT";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendMultiple = "android.intent.action.SEND_MULTIPLE";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";

		internal string action, type;
		internal Android.Net.Uri data;
		internal Bundle extras;
		internal Type component;

		public Intent()
		{
		}

		public Intent(string action)
		{
			this.action = action;
		}

		public Intent(string action, Android.Net.Uri uri)
		{
			this.action = action;
			data = uri;
		}

		public Intent(Context packageContext, Type type)
		{
			component = type;
		}

		public virtual string Action {
			get { return action; }
		}

		public virtual Android.Net.Uri Data {
			get { return data; }
		}

		public virtual string DataString {
			get { return data == null ? null : data.ToString(); }
		}

		public virtual Bundle Extras {
			get { return extras; }
		}

		public static Intent CreateChooser(Intent target, string title)
		{
			var chooser = new Intent("android.intent.action.CHOOSER");
			chooser.PutExtraObject("android.intent.extra.INTENT", target);
			return chooser.PutExtra("android.intent.extra.TITLE", title);
		}

		public virtual string GetStringExtra(string name)
		{
			return extras == null ? null : extras.GetString(name);
		}

		internal Intent PutExtraObject(string name, object value)
		{
			(extras = extras ?? new Bundle()).values[name] = value;
			return this;
		}

		public virtual Intent PutExtra(string name, string value)
		{
			return PutExtraObject(name, value);
		}

		public virtual Intent PutExtra(string name, long value)
		{
			return PutExtraObject(name, value);
		}

		public virtual Intent PutExtra(string name, bool value)
		{
			return PutExtraObject(name, value);
		}

		public virtual Intent PutParcelableArrayListExtra(string name, IList<IParcelable> value)
		{
			return PutExtraObject(name, value.ToList());
		}

		public virtual Intent SetAction(string action)
		{
			this.action = action;
			return this;
		}

		public virtual Intent SetType(string type)
		{
			this.type = type;
			return this;
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		internal readonly List<string> actions = new List<string>();

		public IntentFilter(string action)
		{
			actions.Add(action);
		}

		public void AddAction(string action)
		{
			actions.Add(action);
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1,
	}
}

namespace Android.Content.Res
{
	/// <summary>The app's resources: strings from Resources/values, drawables from Resources/drawable, names through the app's Resource class.</summary>
	public class Resources : Java.Lang.Object
	{
		internal static readonly Resources instance = new Resources();
		readonly DisplayMetrics metrics = new DisplayMetrics { Density = StandInWindowManager.Density };

		Resources()
		{
		}

		public virtual DisplayMetrics DisplayMetrics {
			get { return metrics; }
		}

		public virtual Android.Graphics.Drawables.Drawable GetDrawable(int id)
		{
			var name = StandInHost.ResName("drawable", id);
			if (name == null)
				throw new KeyNotFoundException("no drawable resource 0x" + id.ToString("x"));
			return Android.Graphics.Drawables.Drawable.OfResource(name);
		}

		public virtual int GetIdentifier(string name, string defType, string defPackage)
		{
			// defPackage is ignored and the name is looked up as it stands, unlike Android, which
			// also accepts a full "package:type/entry" name; as on Android, an unknown resource
			// gives 0.
			return StandInHost.ResId(defType, name);
		}

		public virtual string GetString(int id)
		{
			var name = StandInHost.ResName("string", id);
			var text = name == null ? null : StandInHost.GetString(name);
			if (text == null)
				throw new KeyNotFoundException("no string resource 0x" + id.ToString("x") + (name == null ? "" : " (" + name + " is not in Resources/values)"));
			return text;
		}

		public virtual string GetText(int id)
		{
			return GetString(id);
		}
	}

	public class TypedArray : Java.Lang.Object
	{
		readonly string[] values;

		internal TypedArray(string[] values)
		{
			this.values = values;
		}

		public virtual string GetString(int index)
		{
			return index < values.Length ? values[index] : null;
		}
	}

	/// <summary>The app's assets: the Assets folder beside its assembly.</summary>
	public sealed class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager instance = new AssetManager();

		AssetManager()
		{
		}

		internal string PathOf(string asset)
		{
			return Path.Combine(StandInHost.AppDir, "Assets", asset);
		}
	}
}
