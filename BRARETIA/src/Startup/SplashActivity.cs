/*
 * Launch screen that starts the shared service once, then goes to the main activity if a login
 * exists and to the start screen if not. NoHistory keeps it off the back stack.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Content.PM;
using Google.Analytics.Tracking;
using BRARETIA.Startup;
using braretia.core;

namespace BRARETIA.Startup {
	[Activity(MainLauncher = true, NoHistory=true, Theme="@style/Theme.Main")]
	public class SplashActivity : Activity
	{
		bool isFirstLaunch = true;
		
		protected override void OnCreate(Bundle bundle)
		{
			//always forces to portrait
			RequestedOrientation = ScreenOrientation.Portrait;
			
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.splash_layout);
		}
		
		protected override void OnResume ()
		{
			base.OnResume ();
			
			EasyTracker.GetInstance(this).ActivityStart(this);

			// Only the first resume waits for InitBRARETIAService; later resumes decide straight
			// from HasLogin.
			if(!this.isFirstLaunch)			
			{
				this.Launch (BraretiaService.Instance.HasLogin());
				return;
			}
			this.isFirstLaunch = false;
			
			BraretiaService.InitBRARETIAService(haslogin => 
				this.RunOnUiThread(()=> {
					// The start-up callback is marshalled to the UI thread before StartActivity is
					// called.
					Launch (haslogin);
				})
			);
		}
		
		protected override void OnPause ()
		{
			EasyTracker.GetInstance(this).ActivityStop(this);
			
			base.OnPause ();
		}
		
		void Launch (bool haslogin) {
			if(haslogin){
				StartActivity (typeof(MainActivity));
			}else{
				StartActivity (typeof(StartActivity));
			}
		}
	}
}
