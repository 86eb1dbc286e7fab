/*
 * Collects an email address and asks the service to send a password email. Send checks the field,
 * hides the keyboard and swaps the form for a progress view while the request runs. On success it
 * records an analytics event and shows a message whose dismissal pops this screen; on failure the
 * form comes back.
 */
using System;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Google.Analytics.Tracking;
using braretia.core;

namespace BRARETIA.Startup {
	
	public class ForgotPasswordFragment : Fragment
	{
		EditText usernameText;
		
		public ForgotPasswordFragment()
		{ }
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.forgot_password_layout, container, false);
			
			usernameText = view.FindViewById<EditText> (Resource.Id.username);
			
			view.FindViewById<Button> (Resource.Id.sendButton).Click += Send;
			
			view.FindViewById<ImageButton> (Resource.Id.back_button).Click += (object sender, EventArgs e) => {
				Activity.SupportFragmentManager.PopBackStack();
			};
			
			return view;
		}
		
		void Send (object sender, EventArgs args) {
			// Text made only of whitespace counts as empty, yet the untrimmed text is what gets
			// sent.
			if (string.IsNullOrEmpty (usernameText.Text.Trim())) {
				var emailAddressRequired = string.Format (GetNamedResourceString ("data required"), "Email Address");
				Activity.ShowAlert (emailAddressRequired);
				return;
			}
			
			var inputManager = (InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
			inputManager.HideSoftInputFromWindow (View.WindowToken, HideSoftInputFlags.None);
			
			// The error handler below undoes these two visibility changes; on success the screen
			// is popped instead.
			this.View.FindViewById<ScrollView> (Resource.Id.scrollView).Visibility = ViewStates.Gone;
			this.View.FindViewById<FrameLayout> (Resource.Id.progressWrapper).Visibility = ViewStates.Visible;
			
			BraretiaService.Instance.PasswordEmail (usernameText.Text)
				.Subscribe (_ => RunOnUiThread(()=>{
					EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Login", "Tap", "forgot password submit", null).Build());
					Activity.ShowAlert (GetNamedResourceString("email_password_success"), () => Activity.SupportFragmentManager.PopBackStack());
				}), ex => RunOnUiThread(()=>{
					this.View.FindViewById<ScrollView> (Resource.Id.scrollView).Visibility = ViewStates.Visible;
					this.View.FindViewById<FrameLayout> (Resource.Id.progressWrapper).Visibility = ViewStates.Gone;
				}));
		}
		
		public override void OnResume ()
		{
			base.OnResume ();
			
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}
		
		public override void OnPause ()
		{
			// Tracking stops before base.OnPause, which mirrors OnResume, where it starts after
			// base.OnResume.
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			
			base.OnPause ();
		}
	}
}
