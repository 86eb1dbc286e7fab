// Stand-in of Mono.Android's Android.OS: Bundle, the external storage folders (in the device's data
// folder), SystemClock and the interfaces the app names.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Android.Runtime;

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public Bundle()
		{
		}

		public bool ContainsKey(string key)
		{
			return values.ContainsKey(key);
		}

		T Value<T>(string key)
		{
			object v;
			return values.TryGetValue(key, out v) && v is T ? (T) v : default(T);
		}

		public Java.Lang.Object Get(string key)
		{
			object v;
			values.TryGetValue(key, out v);
			return v as Java.Lang.Object ?? (v == null ? null : new StandInBoxed(v));
		}

		public byte[] GetByteArray(string key)
		{
			return Value<byte[]>(key);
		}

		public int GetInt(string key)
		{
			return Value<int>(key);
		}

		public string GetString(string key)
		{
			return Value<string>(key);
		}

		public void PutByteArray(string key, byte[] value)
		{
			values[key] = value;
		}

		public void PutInt(string key, int value)
		{
			values[key] = value;
		}

		public void PutString(string key, string value)
		{
			values[key] = value;
		}
	}

	/// <summary>External storage: a folder "sdcard" in the device's data folder.</summary>
	public class Environment : Java.Lang.Object
	{
		Environment()
		{
		}

		public static string DirectoryPictures {
			get { return "Pictures"; }
		}

		public static Java.IO.File ExternalStorageDirectory {
			get { return new Java.IO.File(Folder(null)); }
		}

		public static Java.IO.File GetExternalStoragePublicDirectory(string type)
		{
			return new Java.IO.File(Folder(type));
		}

		static string Folder(string type)
		{
			var dir = Path.Combine(StandInHost.DataDir, "sdcard", type ?? "");
			// Android may hand back a public folder that does not exist yet, leaving the app to
			// create it; this stub creates it on every call.
			Directory.CreateDirectory(dir);
			return dir.TrimEnd('/');
		}
	}

	public interface IParcelable : IJavaObject
	{
	}

	public interface IBinder : IJavaObject
	{
	}

	public sealed class SystemClock : Java.Lang.Object
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();

		SystemClock()
		{
		}

		public static long ElapsedRealtime()
		{
			// Counts from this class's first use plus 60000 ms, not from boot as Android's clock
			// does.
			return clock.ElapsedMilliseconds + 60000;
		}
	}
}

namespace Android.Runtime
{
	/// <summary>A .NET value handed out where Android gives a Java object (a bundle's or an adapter's item).</summary>
	internal sealed class StandInBoxed : Java.Lang.Object
	{
		internal readonly object Value;

		internal StandInBoxed(object value)
		{
			Value = value;
		}

		public override string ToString()
		{
			return Value == null ? "null" : Value.ToString();
		}
	}
}
