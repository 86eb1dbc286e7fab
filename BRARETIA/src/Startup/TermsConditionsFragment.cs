/*
 * Loads the terms text from the service and shows it in one of two modes. Given a user, it is the
 * last signup step: a signup button creates the account and moves to a login screen. Without one,
 * it asks a logged-in user to accept, which confirms the terms and opens the main activity, or to
 * decline, which logs out first.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Support.V4.App;
using Google.Analytics.Tracking;
using Android.Text;
using Android.Util;
using Android.Graphics;
using braretia.core;

namespace BRARETIA.Startup {
	
	public class TermsConditionsFragment : Fragment
	{
		readonly bool isSignup;
		readonly BRARETIAUser user;
		Button acceptButton;
		Button cancelButton;
		Button signupButton;
		
		public TermsConditionsFragment(BRARETIAUser user = null)
		{
			this.user = user;
			// Signup mode is chosen only by whether a user was supplied.
			this.isSignup = user != null;
		}
		
		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.terms_conditions_layout, container, false);
			
			var termsText = view.FindViewById<TextView> (Resource.Id.terms_text);
			var buttonWrapper = view.FindViewById<View> (Resource.Id.button_wrapper);
			
			var progressView = view.FindViewById<View> (Resource.Id.progressView);
			
			signupButton = view.FindViewById<Button> (Resource.Id.signupButton);
			signupButton.Click += ClickHandler;
			
			acceptButton = view.FindViewById<Button> (Resource.Id.acceptButton);
			acceptButton.Click += ClickHandler;
			
			cancelButton = view.FindViewById<Button> (Resource.Id.cancelButton);
			cancelButton.Click += ClickHandler;
			
			var backButton = view.FindViewById<ImageButton> (Resource.Id.back_button);
			backButton.Click += (sender, e) => {
				Activity.SupportFragmentManager.PopBackStack();
			};
			backButton.Visibility = isSignup ? ViewStates.Visible : ViewStates.Gone;
			
			// The buttons stay hidden until the text arrives, and then only the set for the
			// current mode is shown. If loading fails, the error is shown and this screen is
			// popped from the alert's callback.
			BraretiaService.Instance.GetTermAndCondition()
				.Subscribe (t => RunOnUiThread(()=>{
						progressView.Visibility = ViewStates.Gone;
						signupButton.Visibility = isSignup ? ViewStates.Visible : ViewStates.Gone;
						buttonWrapper.Visibility = isSignup ? ViewStates.Gone : ViewStates.Visible;
						termsText.Visibility = ViewStates.Visible;
						termsText.SetText(t);
					}), ex => RunOnUiThread(()=>{
						Activity.ShowAlert(ex, () => Activity.SupportFragmentManager.PopBackStack());
					}));
			
			return view;
		}
		
		void ClickHandler (object sender, EventArgs args) {
			
			if (sender == cancelButton) {
				// Declining the terms logs the user out before going to the main activity.
				BraretiaService.Instance.LogoutUser();
				Activity.StartActivity (typeof(MainActivity));
			} else if (sender == signupButton) {
				this.View.FindViewById<ScrollView> (Resource.Id.scrollView).Visibility = ViewStates.Gone;
				this.View.FindViewById<FrameLayout> (Resource.Id.progressWrapper).Visibility = ViewStates.Visible;
				BraretiaService.Instance.SignUpUser (user)
					.Subscribe (_ =>
						RunOnUiThread(()=>{
							EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Form", "Click-Submit", "exclusion offers", null).Build());
							// When this screen and the signup screen were both pushed with Show,
							// the two pops unwind them, and then the login screen is shown for the
							// new account.
							Activity.SupportFragmentManager.PopBackStack();
							Activity.SupportFragmentManager.PopBackStack();
							this.Show(new LoginFragment());
						}), ex => RunOnUiThread(()=>{
							// On failure only this screen is popped, which returns to the screen
							// that showed it.
							Activity.SupportFragmentManager.PopBackStack();
						})
				);
			} else {
				// The remaining sender is the accept button. The progress dialog cannot be
				// cancelled and is closed in either handler.
				var pd = new ProgressDialog(Activity);
				pd.SetMessage (Activity.Resources.GetString (Resource.String.please_wait));
				pd.SetCancelable(false);
				pd.Show ();
				
				BraretiaService.Instance.ConfirmTerm()
					.Subscribe (success =>
						RunOnUiThread(()=>{
							pd.Dismiss();
							Activity.StartActivity (typeof(MainActivity));
						}), ex => 
						RunOnUiThread(()=>{
							pd.Dismiss();
							Activity.ShowAlert (ex);
						})
				);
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
