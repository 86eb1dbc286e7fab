/*
 * Saves the car's position and later shows the way back to it, using a location obtained from the
 * Symevo mobile API. Both the save and find controls start the same CarLocation request, which
 * shows a blocking progress dialog and asks for the current location. Its callbacks dismiss the
 * dialog on the UI thread and hand the result to LocationFound. If a car location is already
 * stored, LocationFound opens a map from the current location to it; if none is stored, it saves
 * the current one instead. ToggleView reads the stored location and switches the screen between
 * its saved and unsaved layouts. It runs after creation, after a save and after a clear.
 */
using Symevo.Mapp.Api.Interfaces;
using Android.App;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Google.Analytics.Tracking;

namespace BRARETIA
{
    public class MyCarMenuFragment : Fragment, IFragmentWithTitleBar
    {
        /// <summary>
        /// These views are found in OnCreateView and switched by ToggleView between the saved and
        /// unsaved states.
        /// </summary>
        private ImageButton myCarSaveBtn;
        private Button clearBtn;
        private ImageButton myCarFindBtn;
        private Button myCarFindBtn2;
        private TextView levelLabel;
        private TextView locationLabel;
        private TextView myCarSaveLabel;
        private TextView myCarFindLabel;
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var v = inflater.Inflate(Resource.Layout.mycar_menu, container, false);

            var instructionBtn = v.FindViewById<Button>(Resource.Id.mycar_howToUseBtn);
            instructionBtn.Click += ShowInstruction;

            myCarSaveBtn = v.FindViewById<ImageButton>(Resource.Id.mycar_saveBtn);
            myCarSaveLabel = v.FindViewById<TextView> (Resource.Id.mycar_saveLabel);
            // Both the image button and its label start a save.
            myCarSaveBtn.Click += SaveLocation;
            myCarSaveLabel.Click += SaveLocation;

            clearBtn = v.FindViewById<Button>(Resource.Id.mycar_clearBtn);
            clearBtn.Click += ClearLocation;


            myCarFindBtn = v.FindViewById<ImageButton>(Resource.Id.mycar_findBtn);
            myCarFindLabel = v.FindViewById<TextView>(Resource.Id.mycar_findLabel);
            myCarFindBtn2 = v.FindViewById<Button>(Resource.Id.mycar_findBtn2);

            // Three controls start a find. ToggleView enables them only while a location is
            // stored.
            myCarFindBtn.Click += FindCar;
            myCarFindLabel.Click += FindCar;
            myCarFindBtn2.Click += FindCar;

            levelLabel = v.FindViewById<TextView>(Resource.Id.mycar_levelLabel);
            locationLabel = v.FindViewById<TextView>(Resource.Id.mycar_locationLabel);

            // Runs before the view is returned so the first frame already matches the stored
            // location.
            ToggleView();

            return v;
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            bar.Render("FIND MY CAR");
        }

        private void SaveLocation(object sender, System.EventArgs args)
        {
            // On hardware that cannot do BTLE positioning, an alert is shown and no location
            // request is made.
            if (!BraretiaService.Instance.SymevoMobileAPI.HardwareSupportsBTLEPositioning())
            {
                Activity.ShowAlert(Resource.String.mycar_locationAlertNotSupportError);
                return;
            }
            EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Parking", "Save car", string.Empty, null).Build());
            // Each request uses a new CarLocation, which holds its own dialog and fragment
            // reference.
            new CarLocation().FindLocation(this);
        }
        private void FindCar(object sender, System.EventArgs args)
        {
            EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Parking", "Find my car", string.Empty, null).Build());
            // Takes the same path as a save; what happens depends on whether LocationFound finds a
            // stored car location.
            new CarLocation().FindLocation(this);
        }
        /// <summary>
        /// Receives the current location. Example: if a car location is stored, the map opens from
        /// the current location to the stored one; if none is stored, the current location is saved
        /// and the layout switches to the saved state.
        /// </summary>
        public void LocationFound(ILocation location)
        {
            var toLoc = BraretiaService.Instance.GetCarLocation(Activity);
            if( toLoc != null )
            {
                RunOnUiThread(() =>
                    {
                        Activity.Show(new MyCarMapFragment(location, toLoc));
                    });
            }
            else
            {
                RunOnUiThread(() =>
                  {
                      BraretiaService.Instance.SaveCarLocation(location);
                      ToggleView();
                  });
            }
        }
        private void ShowInstruction(object sender, System.EventArgs args)
        {
            EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Parking", "How do I Save", string.Empty, null).Build());
            Activity.Show(typeof(MyCarInstructionFragment));
        }

        private void ClearLocation(object sender, System.EventArgs args)
        {
            // Clears only after the user confirms. Saving null and then calling ToggleView returns
            // the screen to the unsaved layout.
            Activity.ShowConfirm(Resource.String.mycar_clearMessage, () =>
                                 {
                EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Parking", "Clear car", string.Empty, null).Build());
                                    BraretiaService.Instance.SaveCarLocation(null);
                                    ToggleView();
                                });
        }

        /// <summary>
        /// With a stored location, the level label is shown, the find controls are enabled with
        /// "ACTIVE", Save is hidden and Clear is shown. With none stored, the find controls are
        /// disabled with "NOT SET", Save is shown and Clear is hidden.
        /// </summary>
        private void ToggleView()
        {
            var savedLocation = BraretiaService.Instance.GetCarLocation(Activity);
            if (savedLocation != null)
            {
                // The level text comes from the stored location's Level.LongName.
                levelLabel.Text = savedLocation.Level.LongName;
                levelLabel.Visibility = ViewStates.Visible;
                locationLabel.Visibility = ViewStates.Visible;

                myCarFindBtn.Enabled = true;
                myCarFindLabel.Enabled = true;
                myCarFindBtn2.Text = "ACTIVE";
                myCarFindBtn2.Enabled = true;

                myCarSaveBtn.Visibility = ViewStates.Gone;
                myCarSaveLabel.Visibility = ViewStates.Gone;
                clearBtn.Visibility = ViewStates.Visible;
            }
            else //Not yet save the location.
            {
                levelLabel.Visibility = ViewStates.Gone;
                locationLabel.Visibility = ViewStates.Gone;

                myCarFindBtn.Enabled = false;
                myCarFindLabel.Enabled = false;
                myCarFindBtn2.Text = "NOT SET";
                myCarFindBtn2.Enabled = false;
                myCarSaveBtn.Visibility = ViewStates.Visible;
                myCarSaveLabel.Visibility = ViewStates.Visible;
                clearBtn.Visibility = ViewStates.Gone;
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Analytics tracking starts after base.OnResume and stops before base.OnPause, so the
            // two calls mirror each other.
            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(Activity).FragmentStop(this);
            base.OnPause();
        }

        /// <summary>
        /// A single-request location callback that links the progress dialog to the fragment that
        /// asked for the location.
        /// </summary>
        private class CarLocation : Java.Lang.Object, IGetLocationCallback
        {
            private MyCarMenuFragment fragment;
            private ProgressDialog progress;

            public CarLocation()
            {
            }

            /// <summary>
            /// The fragment must be attached to an Activity, because the dialog and both callbacks
            /// go through fragment.Activity.
            /// </summary>
            public void FindLocation(MyCarMenuFragment fragment)
            {
                this.fragment = fragment;
                progress = new ProgressDialog(fragment.Activity);
                progress.SetMessage(fragment.Activity.Resources.GetText(Resource.String.mapFindMe_alert));
                // The dialog cannot be cancelled by the user, so only LocationFound or
                // LocationError closes it.
                progress.SetCancelable(false);
                progress.Show();
                // This object is passed as the callback, so one of the two methods below ends the
                // request.
                BraretiaService.Instance.SymevoMobileAPI.GetCurrentLocation(this);
            }
            //------------------------------------------
            // IGetLocationCallback implementation
            //------------------------------------------

            public void LocationFound(ILocation location)
            {
                // The result is handled on the UI thread because it touches the dialog and the
                // fragment's views.
                fragment.Activity.RunOnUiThread(() =>
                                                {
                                                    progress.Dismiss();
                                                    fragment.LocationFound(location);
                                                });
            }

            public void LocationError(string s)
            {
                fragment.Activity.RunOnUiThread(() =>
                                                {
                                                    progress.Dismiss();
                                                    // The service turns the raw error string into the
                                                    // message shown in the alert.
                                                    fragment.Activity.ShowAlert(BraretiaService.Instance.GetCurrentLocationError(s));
                                                });
                
                
            }
        }
    }
}
