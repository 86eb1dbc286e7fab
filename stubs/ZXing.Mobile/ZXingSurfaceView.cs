// Stand-in of ZXing.Net.Mobile's Android scanner view (old 1.x API, as QRFragment calls it). Its
// camera is the device's: every ~300 ms a background loop looks at the picture named by
// StandInDevice.CameraFile (the device's "camera FILE") and decodes it with ZXing.Net. The first
// code found is handed to the callback, on the loop's thread, and the view stops scanning;
// ShutdownCamera stops it too.
using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Runtime;
using Android.Views;

namespace ZXing.Mobile
{
	public class ZXingSurfaceView : View
	{
		readonly Action<Result> callback;
		readonly ManualResetEvent shutdown = new ManualResetEvent(false);

		public ZXingSurfaceView(Activity activity, MobileBarcodeScanningOptions options, Action<Result> callback)
			: base(activity)
		{
			this.callback = callback;
			new Thread(Scan) { IsBackground = true, Name = "ZXing scanner" }.Start();
		}

		public void ShutdownCamera()
		{
			shutdown.Set();
		}

		void Scan()
		{
			do {
				var result = Decode(StandInDevice.CameraFile);
				if (result != null && !shutdown.WaitOne(0)) {
					shutdown.Set();
					callback(result);
				}
			} while (!shutdown.WaitOne(300));
		}

		static Result Decode(string file)
		{
			if (file == null || !File.Exists(file))
				return null;
			try {
				using (var picture = new System.Drawing.Bitmap(file))
					return new BarcodeReader().Decode(picture);
			} catch (ArgumentException) {
				return null; // not a picture
			}
		}
	}

	public class MobileBarcodeScanningOptions
	{
		public static MobileBarcodeScanningOptions Default {
			get { return new MobileBarcodeScanningOptions(); }
		}
	}
}
