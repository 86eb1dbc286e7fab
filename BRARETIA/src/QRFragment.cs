/*
 * Scans QR codes with a ZXing surface view placed in qrView and offers to open any http or https
 * link it reads. The scanner is created in OnResume and shut down and removed in OnPause, and the
 * screen is kept on while it runs. Each result is handled on the UI thread: after a declined link,
 * or after the alert for a code that is not a web link, the scanner is torn down and created again
 * so scanning can continue.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Util;

using Android.Graphics;

using ZXing;
using Google.Analytics.Tracking;

namespace BRARETIA
{
	public class QRFragment : Fragment, IFragmentWithTitleBar
	{
		ImageView qrFrame;
		FrameLayout qrView;

		ZXing.Mobile.ZXingSurfaceView scanner;

		public QRFragment ()
		{}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.qr, container, false);      
			qrFrame = view.FindViewById<ImageView> (Resource.Id.qrFrame);
			qrView = view.FindViewById<FrameLayout> (Resource.Id.qrView);

			return view;
		}

		void  onQRScan(ZXing.Result result)
		{
			Uri url = null;

			if (Uri.TryCreate (result.Text, UriKind.Absolute, out url)) {

				// Only absolute http and https URIs are offered; other schemes and plain text fall
				// through to the invalid-URL alert.
				if (url.Scheme == Uri.UriSchemeHttp || url.Scheme == Uri.UriSchemeHttps) {

					Activity.RunOnUiThread (() => {
						
						// Disables the frame overlay while the prompt is open; initCamera enables
						// it again.
						qrFrame.Enabled = false;
						EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Funstuff", "Scan QR", "scan url", null).Build ());
						Activity.ShowConfirm (Resource.String.open_url_prompt, () => {
							Activity.OnBackPressed ();
							// Going back first removes this fragment, and the link then opens in a
							// separate activity.
							StartActivity (new Intent (Intent.ActionView, Android.Net.Uri.Parse (result.Text)));
						}, () => {
							scanner.ShutdownCamera ();
							qrView.RemoveView(scanner);
							initCamera();
						}, result.Text);
					});
					return;
				}
			}

			Activity.RunOnUiThread (() => {
				Activity.ShowAlert (Resource.String.qr_invalid_url, () => {
					scanner.ShutdownCamera ();
					qrView.RemoveView(scanner);
					initCamera();
				});
			});
		}

		void initCamera()
		{
			// -1 is MatchParent for both width and height, so the scanner fills the frame.
			LinearLayout.LayoutParams p = new LinearLayout.LayoutParams(-1, -1);
			p.Weight = 1.0f;

			try {
				scanner = new ZXing.Mobile.ZXingSurfaceView (Activity, ZXing.Mobile.MobileBarcodeScanningOptions.Default, onQRScan);
				qrView.AddView(scanner, p);
				qrFrame.Enabled = true;
				qrFrame.BringToFront();
			} catch {
				Activity.ShowAlert (Resource.String.error, () => {
					Activity.OnBackPressed();
				});
			}
		}

		public override void OnResume()
		{
			base.OnResume();
			Activity.Window.AddFlags (WindowManagerFlags.KeepScreenOn);
			initCamera ();
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}

		public override void OnPause ()
		{
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			base.OnPause();
			Activity.Window.ClearFlags (WindowManagerFlags.KeepScreenOn);
			scanner.ShutdownCamera ();
			qrView.RemoveView(scanner);
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			bar.Render ("QR READER", null, null, null);
		}

	}
					
}
