/*
 * Landing screen with sign-up, log-in and skip buttons, all routed through one click handler. Sign
 * up and log in push their fragments onto the back stack, and skip opens the main activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Google.Analytics.Tracking;
using braretia.core;

namespace BRARETIA.Startup {
	
	public class StartFragment : Fragment
	{
		public StartFragment()
		{ }
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.start_page_layout, container, false);
			
			view.FindViewById<Button> (Resource.Id.signupButton).Click += ClickHandler;
			view.FindViewById<Button> (Resource.Id.loginButton).Click += ClickHandler;
			view.FindViewById<Button> (Resource.Id.skipButton).Click += ClickHandler;
			
			return view;
		}
		
		void ClickHandler (object sender, EventArgs args) {
			// The sender is matched on view ID, so each of the three wired buttons takes its own
			// branch; an ID that matches none does nothing.
			var button = sender as Button;
			if (button.Id == Resource.Id.loginButton) {
				this.Show(new LoginFragment());
			} else if (button.Id == Resource.Id.signupButton) {
				this.Show(new SignupFragment());
			} else if (button.Id == Resource.Id.skipButton) {
				Activity.StartActivity (typeof(MainActivity));
			}
		}
		
		public override void OnResume ()
		{
			base.OnResume ();
			
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}
		
		public override void OnPause ()
		{
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			
			base.OnPause ();
		}
	}
}
