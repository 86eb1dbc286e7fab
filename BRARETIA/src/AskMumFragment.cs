/*
 * Shows a form for sending a categorised question. OnCreateView sets up the spinner, text fields
 * and submit button, and it fills in the contact details of the signed-in user. On submit,
 * Validate builds an AskMum from the current field values and gets its check message. The request
 * goes through BraretiaService only when that message is empty, and a blocking progress dialog
 * shows while it runs. OnResume and OnPause bracket the fragment's analytics tracking.
 */
using System;
using System.Linq;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Google.Analytics.Tracking;
using braretia.core;

namespace BRARETIA
{
	public class AskMumFragment : Fragment, IFragmentWithTitleBar
	{
		
		private Spinner questionType;
		private EditText questionName;
		private EditText questionEmail;
		private EditText questionPhone;
		private EditText questionComment;
		private Button submitButton;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			var v = inflater.Inflate(Resource.Layout.askmum, container, false);
			questionType = v.FindViewById<Spinner>(Resource.Id.questionType);
			questionName = v.FindViewById<EditText>(Resource.Id.questionName);
			questionEmail = v.FindViewById<EditText>(Resource.Id.questionEmail);
			questionPhone = v.FindViewById<EditText>(Resource.Id.questionPhone);
			questionComment = v.FindViewById<EditText>(Resource.Id.questionComment);
			submitButton = v.FindViewById<Button>(Resource.Id.askMumSubmitButton);

			submitButton.Click += Submit;

			// Position 0 holds a placeholder label ahead of the category labels. Validate maps the
			// chosen label back to a category value, so the placeholder arrives as an empty
			// category unless some category has the same label.
			var types = new string[] { "Category" }.Concat(AskMum.Categories.Select(x => x.Label)).ToArray();

			var arrayAdapter = new SpinnerArrayAdapter<string>(Activity, Resource.Layout.spinnersimpleitem, types);
			arrayAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			questionType.Adapter = arrayAdapter;

			var user = BraretiaService.Instance.CurrentUser;
			if (user != null)
			{
				// The name is the first and last name joined by one space.
				questionName.SetText(user.FirstName + " " + user.LastName);
				questionEmail.SetText(user.Email);
				questionPhone.SetText(user.Mobile);
			}

			return v;
		}

		private void Submit(object sender, System.EventArgs args) {

			var manager = (Android.Views.InputMethods.InputMethodManager) Activity.GetSystemService(Context.InputMethodService);
			manager.HideSoftInputFromWindow(View.WindowToken, 0);

			var data = Validate();

			// Any non-empty message means validation failed: it is shown and nothing is sent.
			if(!string.IsNullOrEmpty(data.Item2))
			{
				Activity.ShowAlert(data.Item2);
				return;
			}

			var pd = new ProgressDialog(Activity);
			pd.SetMessage(Activity.Resources.GetText(Resource.String.sending_data));
			// The dialog can't be cancelled, so the form stays blocked until the service callback
			// dismisses it.
			pd.SetCancelable(false);
			pd.Show();

			BraretiaService.Instance.AskMum (data.Item1, isSuccess => {

				// The service callback is posted to the UI thread before the dialog and the alert
				// are touched.
				Activity.RunOnUiThread(() => {
					pd.Dismiss();

					if(isSuccess) {
						EasyTracker.GetInstance(Activity).Send(MapBuilder
							.CreateEvent("Ask Mum", "submit", data.Item1.Category, null)
							.Build());

						Activity.ShowAlert(Resource.String.ask_mum_success, () => Activity.OnBackPressed());
					}
				});
			});
		}

		/// <summary>
		/// Item1 is the model built from the fields and Item2 is the message from AskMum.Validate.
		/// Submit treats a null or empty message as valid.
		/// </summary>
		private Tuple<AskMum, string> Validate()
		{
			var type = (string)questionType.SelectedItem;
			var selectedCategory = AskMum.Categories.Where(x => x.Label == type).Select(x => x.Value).DefaultIfEmpty("").First();

			var ask = new AskMum(selectedCategory, 
				questionComment.Text,
				questionName.Text,
				questionEmail.Text,
				questionPhone.Text
			);

			var message = ask.Validate(GetNamedResourceString);

			return Tuple.Create(ask, message);
		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			bar.Render("ASK MUM");
		}

		public override void OnResume ()
		{
			base.OnResume ();
			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause ()
		{
			EasyTracker.GetInstance(Activity).FragmentStop(this);
			base.OnPause ();
		}
	}
}
