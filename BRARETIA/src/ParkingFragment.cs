/*
 * Parking menu with four image buttons. Three of them open ParkingSubFragment with a different
 * ParkingType (shop, parking, transport). The car button opens MyCarMenuFragment, passed by type
 * rather than as an instance. The title bar reads "PARKING", and analytics start and stop with
 * resume and pause.
 */
using Android.Graphics;
using Android.OS;
using Android.App;
using Android.Widget;
using Android.Views;
using Google.Analytics.Tracking;
using Fragment = Android.Support.V4.App.Fragment;

namespace BRARETIA
{
    public class ParkingFragment : Fragment, IFragmentWithTitleBar
    {
        public ParkingFragment()
        {}

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			var v = inflater.Inflate(Resource.Layout.Header_id117_parking, container, false);

			// 1
			ImageView parkingShopButton = v.FindViewById<ImageView>(Resource.Id.parkingShopButton);
			parkingShopButton.Click += (sender, e) => {
				Activity.Show(new ParkingSubFragment(ParkingType.Shop));
			};

			// 2
			ImageView parkingCarButton = v.FindViewById<ImageView>(Resource.Id.parkingCarButton);
			parkingCarButton.Click += (sender, e) => {
				// Unlike the other buttons, this one passes a fragment type to Show instead of a
				// new instance.
				Activity.Show(typeof(MyCarMenuFragment));
			};

			// 3
			ImageView parkingParkingButton = v.FindViewById<ImageView>(Resource.Id.parkingParkingButton);
			parkingParkingButton.Click += (sender, e) => {
				Activity.Show(new ParkingSubFragment(ParkingType.Parking));
			};
			// 4
			ImageView parkingTransportButton = v.FindViewById<ImageView>(Resource.Id.parkingTransportButton);
			parkingTransportButton.Click += (sender, e) => {
				Activity.Show(new ParkingSubFragment(ParkingType.Transport));
			};

            return v;
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            bar.Render(title: "PARKING");
        }

        public override void OnResume()
        {
            base.OnResume();

            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(Activity).FragmentStop(this);

            base.OnPause();
        }
    }
}
