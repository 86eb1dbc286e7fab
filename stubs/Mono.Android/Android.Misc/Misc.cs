// Stand-in of Mono.Android's Android.Util, Android.Net, Android.Provider and Android.Hardware: display
// metrics, connectivity (the device's "network"), URIs, the media store (pictures the device's camera
// hands to the app) and the camera (the device's "camera": a picture file, or none).
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Util
{
	public enum ComplexUnitType
	{
		Dip = 1,
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; set; }
	}

	public interface IAttributeSet : IJavaObject
	{
	}

	public class TypedValue : Java.Lang.Object
	{
		TypedValue()
		{
		}

		public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
		{
			return unit == ComplexUnitType.Dip ? value * metrics.Density : value;
		}
	}
}

namespace Android.Net
{
	/// <summary>Connectivity as the device's "network on|off" command sets it.</summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
		internal static readonly ConnectivityManager instance = new ConnectivityManager();

		ConnectivityManager()
		{
		}

		public virtual NetworkInfo ActiveNetworkInfo {
			get { return StandInDevice.NetworkConnected ? new NetworkInfo() : null; }
		}
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo()
		{
		}

		public virtual bool IsConnected {
			get { return true; }
		}
	}

	public abstract class Uri : Java.Lang.Object, IParcelable
	{
		public static Uri FromFile(Java.IO.File file)
		{
			return new StandInUri("file://" + file.AbsolutePath);
		}

		public static Uri Parse(string uriString)
		{
			return new StandInUri(uriString);
		}

		sealed class StandInUri : Uri
		{
			readonly string text;

			internal StandInUri(string text)
			{
				this.text = text;
			}

			public override string ToString()
			{
				return text;
			}
		}
	}
}

namespace Android.Provider
{
	public class MediaStore : Java.Lang.Object
	{
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";

		MediaStore()
		{
		}

		public sealed class Images : Java.Lang.Object
		{
			Images()
			{
			}

			public sealed class Media : Java.Lang.Object
			{
				Media()
				{
				}

				/// <summary>Puts a picture in the gallery; its content URI comes back.</summary>
				public static string InsertImage(ContentResolver cr, string imagePath, string name, string description)
				{
					return StandInHost.AddMedia(imagePath, "content://media/external/images/media/");
				}

				/// <summary>The picture that a content URI names (a FileNotFound error for an unknown one, as on Android).</summary>
				public static Bitmap GetBitmap(ContentResolver cr, Android.Net.Uri url)
				{
					string file;
					lock (StandInHost.Media)
						if (!StandInHost.Media.TryGetValue(url.ToString(), out file))
							throw new FileNotFoundException("no content at " + url, url.ToString());
					return BitmapFactory.DecodeFile(file);
				}
			}
		}
	}
}

namespace Android.Hardware
{
	/// <summary>The device's camera: one front camera when the device's "camera" command has given it a picture, none otherwise.</summary>
	public class Camera : Java.Lang.Object
	{
		readonly string file;
		ISurfaceHolder display;

		Camera(string file)
		{
			this.file = file;
		}

		static string Picture {
			get { var f = StandInDevice.CameraFile; return f != null && File.Exists(f) ? f : null; }
		}

		public static int NumberOfCameras {
			get { return Picture == null ? 0 : 1; }
		}

		public static void GetCameraInfo(int cameraId, CameraInfo cameraInfo)
		{
			cameraInfo.Facing = CameraFacing.Front;
		}

		public Parameters GetParameters()
		{
			var bitmap = BitmapFactory.DecodeFile(file);
			return new Parameters(new Size { Width = bitmap?.Width ?? 0, Height = bitmap?.Height ?? 0 });
		}

		public static Camera Open(int cameraId)
		{
			var picture = Picture;
			if (picture == null)
				throw new InvalidOperationException("Fail to connect to camera service");
			return new Camera(picture);
		}

		public void Release()
		{
			StopPreview();
		}

		public void SetDisplayOrientation(int degrees)
		{
		}

		public void SetPreviewDisplay(ISurfaceHolder holder)
		{
			display = holder;
		}

		public void StartPreview()
		{
			var holder = display as StandInSurfaceHolder;
			if (holder != null)
				holder.Showing = "camera preview of " + System.IO.Path.GetFileName(file);
		}

		public void StopPreview()
		{
			var holder = display as StandInSurfaceHolder;
			if (holder != null)
				holder.Showing = null;
		}

		/// <summary>Takes the picture: the JPEG callback gets the bytes of what the camera sees.</summary>
		public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
		{
			var bytes = File.ReadAllBytes(file);
			StandInHost.Post(() => jpeg?.OnPictureTaken(bytes, this));
		}

		public class CameraInfo : Java.Lang.Object
		{
			public CameraFacing Facing { get; set; }
		}

		public interface IPictureCallback : IJavaObject
		{
			void OnPictureTaken(byte[] data, Camera camera);
		}

		public interface IShutterCallback : IJavaObject
		{
		}

		public class Parameters : Java.Lang.Object
		{
			readonly Size size;

			internal Parameters(Size size)
			{
				this.size = size;
			}

			public Size PreviewSize {
				get { return size; }
			}
		}

		public class Size : Java.Lang.Object
		{
			internal Size()
			{
			}

			public int Height { get; set; }
			public int Width { get; set; }
		}
	}

	public enum CameraFacing
	{
		Front = 1,
	}
}
