/*
 * Hosts the startup fragments in content_wrapper and picks the first one from the launching
 * intent. FragmentExtensions.Show is the shared way those fragments replace each other while
 * adding a back stack entry.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Android.Support.V4.App;
using BRARETIA.Startup;

namespace BRARETIA.Startup
{
	[Activity(MainLauncher = false, NoHistory =true, Theme="@style/Theme.Main")]
	public class StartActivity : FragmentActivity
	{
		bool isFirstLaunch = true;
		
		protected override void OnCreate (Bundle bundle)
		{
			//always forces to portrait
			RequestedOrientation = ScreenOrientation.Portrait;
			
			// The factory is installed before SetContentView, so the start layout is inflated
			// through it.
			LayoutInflater.From (this).Factory = new TypefaceFactory ();
			
			base.OnCreate (bundle);
			
			SetContentView (Resource.Layout.start_layout);
		}
		
		protected override void OnResume ()
		{
			base.OnResume ();
			
			Fragment target = new StartFragment ();
			if (this.Intent.Data != null) {
				if (this.Intent.DataString.Contains ("signin")) {
					target = new LoginFragment ();
				}
			} else if (this.Intent.Extras != null) {
				var fragName = this.Intent.Extras.GetString("fragment");
				// Extras without a fragment name clear the flag and send this resume to the main
				// activity. A name sets the flag true again on every resume, so the chosen
				// fragment is shown again.
				this.isFirstLaunch = !string.IsNullOrEmpty(fragName);
				if (fragName == "LoginFragment") {
					target = new LoginFragment ();
				} else if(fragName == "SignupFragment") {
					target = new SignupFragment ();
				}
			}
			if(!this.isFirstLaunch)
			{
				StartActivity (typeof(MainActivity));
				return;
			}else{
				this.isFirstLaunch = false;
				var trans = this.SupportFragmentManager.BeginTransaction ();
				trans.Replace (Resource.Id.content_wrapper, target);
				trans.Commit ();
			}
		}
		
	}
	static class FragmentExtensions {
		public static void Show (this Fragment @this, Fragment fragment) {
			@this.Activity.SupportFragmentManager.BeginTransaction ()
				.Replace (Resource.Id.content_wrapper, fragment)
				.AddToBackStack (fragment.Class.ToString ())
				.Commit ();
		}
	}
}
