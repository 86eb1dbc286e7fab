/*
 * A profile editing screen. OnCreateView binds the form and fills it from the shared service's
 * current user. Save collects the fields into an UpdateUser and validates it locally. It then
 * sends it through the service's observable while a modal progress dialog waits for the success or
 * error callback, which is handled on the UI thread. The password button only opens a dialog
 * listing password rules, and analytics screen tracking follows resume and pause.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Reactive;
using braretia.core;
using Android.Graphics;
using Android.Text;
using Google.Analytics.Tracking;
using Android.Support.V4.App;
using Android.Views.InputMethods;

namespace BRARETIA
{
	/// <summary>
	/// Screen for editing the signed-in user's profile; fields are filled from
	/// BraretiaService.Instance.CurrentUser when the view is created.
	/// </summary>
	public class MyDetailsFragment: Fragment, IFragmentWithTitleBar, IFragmentRequiresLogin
	{
		private EditText firstnameText;
		private EditText lastnameText;
		private EditText emailText;
		private EditText passwordCurrentText;
		private EditText passwordNewText;
		private EditText passwordConfirmText;
		private EditText phoneText;
		private Spinner sexSpinner;
		/// <summary>
		/// This button works as a checkbox. Its Selected flag holds the subscribe choice and is
		/// read on save, and SelectButton keeps the icon in step with it.
		/// </summary>
		private Button offersButton;
		private Button saveButton;
		private ImageButton passwordButton;

		public MyDetailsFragment ()
		{
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var root = inflater.Inflate (Resource.Layout.MyDetails, container, false);
			firstnameText = root.FindViewById<EditText> (Resource.Id.firstnameText);
			lastnameText = root.FindViewById<EditText> (Resource.Id.lastnameText);
			emailText = root.FindViewById<EditText> (Resource.Id.emailText);
			passwordCurrentText = root.FindViewById<EditText> (Resource.Id.passwordCurrentText);
			passwordNewText = root.FindViewById<EditText> (Resource.Id.passwordNewText);
			passwordConfirmText = root.FindViewById<EditText> (Resource.Id.passwordConfirmText);
			phoneText = root.FindViewById<EditText> (Resource.Id.phoneText);
			// OR-ing keeps the layout's input type and adds word capitalisation for names.
			firstnameText.InputType = firstnameText.InputType | InputTypes.TextFlagCapWords;
			lastnameText.InputType = lastnameText.InputType | InputTypes.TextFlagCapWords;

			offersButton = root.FindViewById<Button> (Resource.Id.offersSwitch);
			offersButton.Click += (s, e) => SelectButton (offersButton, !offersButton.Selected);
			// Ticked by default, then overwritten below by the user's stored Subscribe value.
			SelectButton (offersButton, true);

			saveButton = root.FindViewById<Button> (Resource.Id.saveButton);
			saveButton.Click += UpdateUser;

			sexSpinner = root.FindViewById<Spinner> (Resource.Id.sexSpinner);
			// Position 0 is a prompt, not a gender. Positions 1 and 2 must keep this order,
			// because both OnCreateView and UpdateUser map them to Female and Male by index.
			var sexValues = new string[]{ "Gender", "Female", "Male" };
			SpinnerArrayAdapter<string> dataAdapter = new SpinnerArrayAdapter<string> (Activity, Resource.Layout.GenderSpinnerItem, sexValues);
			dataAdapter.SetDropDownViewResource (global::Android.Resource.Layout.SimpleSpinnerDropDownItem);
			sexSpinner.Adapter = dataAdapter;

			passwordButton = root.FindViewById<ImageButton> (Resource.Id.passwordButton);
			passwordButton.Click += PasswordButton;

			// CurrentUser is used without a null check, so this screen expects a signed-in user.
			BRARETIAUser user = BraretiaService.Instance.CurrentUser;

			firstnameText.SetText (user.FirstName);
			lastnameText.SetText (user.LastName);
			emailText.SetText (user.Email);
			phoneText.SetText (user.Mobile);
			SelectButton (offersButton, user.Subscribe);

			// Any other gender leaves the spinner on the prompt at position 0.
			switch (user.Gender) {
			case GenderEnum.Male:
				sexSpinner.SetSelection (2);
				break;
			case GenderEnum.Female:
				sexSpinner.SetSelection (1);
				break;
			}
			return root;
		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			bar.Render ("MY DETAILS");
		}

		private void PasswordButton (object sender, EventArgs args)
		{
			var transaction = Activity.SupportFragmentManager.BeginTransaction ();
			PasswordRulesDialogFragment fragment = new PasswordRulesDialogFragment ();
			fragment.Show (transaction, "PasswordRulesDialogFragment");
		}

		/// <summary>
		/// A bare dialog that shows the password rules layout; its OK button dismisses it.
		/// </summary>
		class PasswordRulesDialogFragment : Android.Support.V4.App.DialogFragment 
		{

			public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
			{
				var ret = inflater.Inflate (Resource.Layout.PasswordRulesDialog, container, false);

				var okButton = ret.FindViewById<Button> (Resource.Id.okButton);
				okButton.Click += (s, e) => {
					Dismiss ();
				};

				return ret;
			}

			public override Dialog OnCreateDialog (Bundle savedInstanceState)
			{
				var ret = base.OnCreateDialog (savedInstanceState);
				// Removes the title bar. Window features must be requested before the dialog's
				// content is set, so this is done on the freshly built dialog.
				ret.Window.RequestFeature(WindowFeatures.NoTitle);
				return ret;
			}
		}

		/// <summary>
		/// Keeps the Selected flag and the box or box_check icon consistent. The icon is placed on
		/// the button's left side.
		/// </summary>
		private void SelectButton (Button button, bool selected)
		{
			button.Selected = selected;
			int icon = !selected ? Resource.Drawable.box : Resource.Drawable.box_check;
			button.SetCompoundDrawablesWithIntrinsicBounds (icon, 0, 0, 0);
		}

		private void UpdateUser (object sender, EventArgs args)
		{
			var sex = GenderEnum.Unknown;

			// Index 1 becomes Female and 2 becomes Male. The prompt at 0 stays Unknown.
			var index = sexSpinner.SelectedItemPosition;
			switch (index) {
			case 1:
				sex = GenderEnum.Female;
				break;
			case 2:
				sex = GenderEnum.Male;
				break;
			}

			var updateUser = new UpdateUser (
				firstnameText.Text,
				lastnameText.Text,
				passwordCurrentText.Text,
				emailText.Text,
				phoneText.Text,
				sex,
				offersButton.Selected,
				passwordConfirmText.Text,
				passwordNewText.Text);

			// A non-empty result means invalid and is shown as is, and the request stops. Resource
			// names used by Validate are turned into text by GetNamedResourceString.
			var validateResponse = updateUser.Validate(x => GetNamedResourceString (x));
			if (!string.IsNullOrEmpty (validateResponse)) {
				Activity.ShowAlert (validateResponse);
				return;
			}

			InputMethodManager imm = (InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
			// Hides the keyboard before the blocking progress dialog appears.
			imm.HideSoftInputFromWindow (View.WindowToken, 0);

			ProgressDialog pd = new ProgressDialog (Activity);
			pd.SetMessage (Activity.Resources.GetText (Resource.String.update_message));
			// The dialog cannot be cancelled, so the user stays until the request reports back.
			// Only the success or error callback dismisses it.
			pd.SetCancelable (false);
			pd.Show ();

			// The result may arrive off the UI thread, so both branches post their view work
			// through RunOnUiThread. On success, closing the alert navigates back.
			BraretiaService.Instance.UpdateUser (updateUser).Subscribe (issuccess => {
				RunOnUiThread (() => {
					EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("My details", "Submit", "update details", null).Build ());
					pd.Dismiss ();
					Activity.ShowAlert (Resource.String.detail_modified_message, () => Activity.OnBackPressed ());
				});
			}, ex => {
				RunOnUiThread (() => {
					pd.Dismiss ();
					Activity.ShowAlert (ex);
				});
			});
		}
		public override void OnResume ()
		{
			base.OnResume ();
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}

		public override void OnPause ()
		{
			// Tracking stops before base.OnPause, the reverse of the order used in OnResume.
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			base.OnPause ();
		}
	}
}
