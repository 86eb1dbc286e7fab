/*
 * Collects typed feedback with contact details and sends it through BraretiaService, in the same
 * flow as the ask-mum form. OnCreateView fills the spinner and the signed-in user's details.
 * Submit hides the keyboard and runs Validate, and only an empty message lets the request go out
 * behind a progress dialog that can't be cancelled. The result is handled on the UI thread. On
 * success an analytics event is logged and an alert shows, whose action navigates back.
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
	public class FeedbackFragment : Fragment, IFragmentWithTitleBar
	{
		private Spinner feedbackType;
		private EditText feedbackName;
		private EditText feedbackEmail;
		private EditText feedbackPhone;
		private EditText feedbackComment;
		private Button submitButton;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) {
			var v = inflater.Inflate(Resource.Layout.feedback, container, false);
			feedbackType = v.FindViewById<Spinner>(Resource.Id.feedbackType);
			feedbackName = v.FindViewById<EditText>(Resource.Id.feedbackName);
			feedbackEmail = v.FindViewById<EditText>(Resource.Id.feedbackEmail);
			feedbackPhone = v.FindViewById<EditText>(Resource.Id.feedbackPhone);
			feedbackComment = v.FindViewById<EditText>(Resource.Id.feedbackComment);
			// The button is found by the askMumSubmitButton id, so the feedback layout must define
			// a view with that id.
			submitButton = v.FindViewById<Button>(Resource.Id.askMumSubmitButton);

			submitButton.Click += Submit;

			// Entry 0 is a placeholder. In Validate, a label with no matching feedback type
			// becomes an empty FeedbackType.
			var types = new string[] { "Feedback Type" }.Concat(Feedback.FeedbackTypes.Select(x => x.Label)).ToArray();

			var arrayAdapter = new SpinnerArrayAdapter<string>(Activity, Resource.Layout.spinnersimpleitem, types);
			arrayAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			feedbackType.Adapter = arrayAdapter;

			var user = BraretiaService.Instance.CurrentUser;
			if (user != null)
			{
				feedbackName.SetText(user.FirstName + " " + user.LastName);
				feedbackEmail.SetText(user.Email);
				feedbackPhone.SetText(user.Mobile);
			}

			return v;
		}

		private void Submit(object sender, System.EventArgs args) {

			var manager = (Android.Views.InputMethods.InputMethodManager) Activity.GetSystemService(Context.InputMethodService);
			manager.HideSoftInputFromWindow(View.WindowToken, 0);

			var data = Validate();
			// Item2 holds the validation message, and anything non-empty stops the send after it
			// is shown.
			if(!string.IsNullOrEmpty(data.Item2))
			{
				Activity.ShowAlert(data.Item2);
				return;
			}

			var pd = new ProgressDialog(Activity);
			pd.SetMessage(Activity.Resources.GetText(Resource.String.sending_data));
			pd.SetCancelable(false);
			pd.Show();

			BraretiaService.Instance.Feedback(data.Item1, isSuccess => {

				Activity.RunOnUiThread(() => {
					pd.Dismiss();

					// Only a success records the event and shows the alert. OnBackPressed runs
					// from the alert's callback.
					if(isSuccess) {

					EasyTracker.GetInstance(Activity).Send(MapBuilder
						.CreateEvent("Feedback", "Submit", data.Item1.FeedbackType, null)
						.Build());

						Activity.ShowAlert(Resource.String.feedback_success, () => Activity.OnBackPressed());
					}
				});
			});
		}

		private Tuple<Feedback, string> Validate()
		{
			var type = (string)feedbackType.SelectedItem;
			// The first matching label wins. DefaultIfEmpty makes a label with no match yield an
			// empty string instead of throwing.
			var selectedCategory = Feedback.FeedbackTypes.Where(x => x.Label == type).Select(x => x.Value).DefaultIfEmpty("").First();

			// The argument order here is name, email, phone, type, comment, which differs from the
			// AskMum constructor.
			var feedback = new Feedback(feedbackName.Text, feedbackEmail.Text, feedbackPhone.Text, selectedCategory, 
				feedbackComment.Text);

			var message = feedback.Validate(GetNamedResourceString);

			return Tuple.Create(feedback, message);
		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			bar.Render("FEEDBACK");
		}

		/// <summary>
		/// Tracking starts after the base resume and stops before the base pause, so the two calls
		/// pair up over each visible period.
		/// </summary>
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
