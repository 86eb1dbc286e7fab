/*
 * Sign-in screen. AttemptLogin checks that both fields are filled, blocks the screen with a
 * non-cancelable progress dialog and calls the service's login. A successful result leads to the
 * terms screen when the user still has to accept terms, and to the main activity otherwise. Any
 * failure shows a single generic login error.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Util;
using Android.Graphics;
using Google.Analytics.Tracking;
using braretia.core;

namespace BRARETIA.Startup {
	public class LoginFragment : Fragment
	{
		EditText usernameText;
		EditText passwordText;
		
		public LoginFragment()
		{ }
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.login_layout, container, false);
			
			usernameText = view.FindViewById<EditText> (Resource.Id.username);
			passwordText = view.FindViewById<EditText> (Resource.Id.password);
			
			view.FindViewById<Button> (Resource.Id.loginButton).Click += AttemptLogin;
			view.FindViewById<Button> (Resource.Id.forgotPasswordButton).Click += ForgotPassword;

			view.FindViewById<ImageButton> (Resource.Id.back_button).Click += (object sender, EventArgs e) => {
				// Only non-null entries in the fragment manager's list are counted. When this
				// screen is the only one, there is nothing to pop back to, so the main activity is
				// started instead.
				var fragments = from f in Activity.SupportFragmentManager.Fragments 
					where f != null 
						select f;
				if(fragments.Count() == 1)
				{
					Activity.StartActivity(typeof(MainActivity));
				}else{
					Activity.SupportFragmentManager.PopBackStack();
				}
			};

			return view;
		}
		
		void ForgotPassword (object sender, EventArgs args)
		{
			this.Show(new ForgotPasswordFragment());
		}
		
		void AttemptLogin (object sender, EventArgs args) {
			// The checks run in order and stop at the first empty field, so only one alert shows:
			// the email message comes before the password one.
			if (string.IsNullOrEmpty (usernameText.Text.Trim())) {
				var emailAddressRequired = string.Format (GetNamedResourceString ("data required"), "Email Address");
				Activity.ShowAlert (emailAddressRequired);
				return;
			}
			
			if (string.IsNullOrEmpty (passwordText.Text.Trim())) {
				var passwordRequired = string.Format (GetNamedResourceString("data required"), "Password");
				Activity.ShowAlert (passwordRequired);
				return;
			}
			
			var inputManager = (InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
			inputManager.HideSoftInputFromWindow (View.WindowToken, HideSoftInputFlags.None);
			
			var pd = new ProgressDialog(Activity);
			pd.SetMessage (Activity.Resources.GetText (Resource.String.please_wait));
			// The dialog is non-cancelable, so it stays up until one of the handlers below
			// dismisses it.
			pd.SetCancelable(false);
			pd.Show ();

			BraretiaService.Instance.LoginUser (usernameText.Text, passwordText.Text, true)
				.Subscribe (u => RunOnUiThread(()=>{
					pd.Dismiss ();
					if(u.ShowTerms){
						// Created without a user, the terms screen opens in accept-or-decline mode
						// rather than signup mode.
						this.Show(new TermsConditionsFragment());
					}else{
						Activity.StartActivity (typeof(MainActivity));
					}
				}), ex => RunOnUiThread(()=>{
					pd.Dismiss ();
					Activity.ShowAlert (GetNamedResourceString("login fail"));
				}));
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
