/*
 * Account creation form. OnCreateView wires the fields, the offers checkbox, a gender spinner and
 * a password-rules dialog. Signup builds a BRARETIAUser from the inputs, validates it, then asks
 * the service whether the email is already registered. Only when it isn't does the flow move on to
 * TermsConditionsFragment, which receives the user and performs the signup after the terms are
 * shown.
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
	public class SignupFragment : Fragment
	{
		/// <summary>
		/// Stored from the constructor; Signup builds its own user from the form fields.
		/// </summary>
		readonly BRARETIAUser user;
		
		EditText firstnameText;
		EditText lastnameText;
		EditText emailText;
		
		EditText passwordText;
		EditText phoneText;
	
	
		EditText confirmPasswordText;
		Spinner sexSpinner;
		Button signupButton;
		Button offersButton;
			
		ImageButton passwordButton;

		public SignupFragment(BRARETIAUser user = null)
		{
			this.user = user;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.signup_layout, container, false);
		
			firstnameText = view.FindViewById<EditText> (Resource.Id.firstname);
			lastnameText = view.FindViewById<EditText> (Resource.Id.lastname);
			emailText = view.FindViewById<EditText> (Resource.Id.email);
			passwordText = view.FindViewById<EditText> (Resource.Id.password);
			phoneText = view.FindViewById<EditText> (Resource.Id.phone);
			confirmPasswordText = view.FindViewById<EditText> (Resource.Id.confirmpassword);

			//set auto capitalize
			firstnameText.InputType = firstnameText.InputType | InputTypes.TextFlagCapWords;
			lastnameText.InputType = lastnameText.InputType | InputTypes.TextFlagCapWords;

			offersButton = view.FindViewById<Button> (Resource.Id.offersButton);
			// The button's Selected flag is the checkbox state. SelectButton keeps the icon in
			// step with it, and Signup reads the flag as the offers choice.
			offersButton.Click += (s, e) => { 
				SelectButton(offersButton, !offersButton.Selected);
			};
			// Offers start opted in on every new view.
			SelectButton(offersButton, true);

			signupButton = view.FindViewById<Button> (Resource.Id.signupButton);
			signupButton.Click += Signup;

			sexSpinner = view.FindViewById<Spinner> (Resource.Id.sex);
			// Position 0 is a placeholder. Signup maps positions 1 and 2 to Female and Male, and
			// any other position, including the placeholder, to DontKnow.
			var genders = new string[3] { "Gender", "Female", "Male" };
			var genderAdapter = new SpinnerArrayAdapter<string>(Activity, Resource.Layout.spinner_element, genders);
			genderAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);

			sexSpinner.Adapter = genderAdapter;

			passwordButton = view.FindViewById<ImageButton> (Resource.Id.passwordButton);
			passwordButton.Click += PasswordButton;

			view.FindViewById<ImageButton> (Resource.Id.back_button).Click += (object sender, EventArgs e) => {
				// As on the login screen, when only one non-null fragment is present, leaving goes
				// to the main activity rather than popping.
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

		void PasswordButton (object sender, EventArgs args)
		{
			// The dialog derives from the support DialogFragment, so it is shown through the
			// support fragment manager, and the tag names it there.
			var trans = Activity.SupportFragmentManager.BeginTransaction();
			var dialog = new PasswordRulesDialogFragment();
			// use support lib transaction
			dialog.Show(trans, "PasswordRulesDialogFragment");
		}
		
		class PasswordRulesDialogFragment : Android.Support.V4.App.DialogFragment {
			
			
			public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
			{
				View view = inflater.Inflate (Resource.Layout.password_rules_layout, container, false);
				
				view.FindViewById<Button> (Resource.Id.okayButton).Click += (s, e) => {
					Dismiss ();
				};
				return view;
			}
			
			public override Dialog OnCreateDialog (Bundle savedInstanceState)
			{
				// A window feature must be requested before the dialog gets content, so it is done
				// here, before the view from OnCreateView is attached.
				Dialog dialog = base.OnCreateDialog (savedInstanceState);
				
				// remove title bar
				dialog.Window.RequestFeature (WindowFeatures.NoTitle);
				
				return dialog;
			}
		}
		
		
		void SelectButton (Button button, bool selected) {
			button.Selected = selected;
			var drawableId = selected ? Resource.Drawable.checkbox_checked : Resource.Drawable.checkbox_unchecked;
			// Only the left compound drawable is set; the zeros clear the other three sides.
			button.SetCompoundDrawablesWithIntrinsicBounds (drawableId, 0, 0, 0);
		}

		void Signup (object sender, EventArgs args) {
			// get the gender enum
			var genderEnum = GenderEnum.DontKnow;
			var sexPos = sexSpinner.SelectedItemPosition;
			switch (sexPos) {
			case 1:
				genderEnum = GenderEnum.Female;
				break;
			case 2:
				genderEnum = GenderEnum.Male;
				break;
			}
			
			// The raw field text goes in untrimmed, and checking it is left to Validate.
			var user = new BRARETIAUser (firstnameText.Text, lastnameText.Text, passwordText.Text, confirmPasswordText.Text, emailText.Text, phoneText.Text, genderEnum, offersButton.Selected);
			
			// Validate gets a resource-string lookup, and any non-empty string it returns is
			// treated as the error to show.
			var error = user.Validate (x => GetNamedResourceString (x));
			if (!string.IsNullOrEmpty (error)) {
				Activity.ShowAlert (error);
				return;
			}
			
			var inputManager = (InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
			inputManager.HideSoftInputFromWindow (View.WindowToken, HideSoftInputFlags.None);
			
			var pd = new ProgressDialog(Activity);
			pd.SetMessage (Activity.Resources.GetText (Resource.String.please_wait));
			pd.SetCancelable(false);
			pd.Show ();

			BraretiaService.Instance.CheckUserEmail (emailText.Text)
				.Subscribe (isExist => 
				RunOnUiThread(()=>{
					pd.Dismiss ();
					if(isExist){
						// An email that already exists stops the flow here, and the user stays on
						// the form.
						Activity.ShowAlert(Resource.String.email_exists);
					}else{
						// Passing the user switches the terms screen into signup mode.
						this.Show(new TermsConditionsFragment(user));
					}
				}), ex => RunOnUiThread(()=>{
						pd.Dismiss ();
						Activity.ShowAlert(ex);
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
