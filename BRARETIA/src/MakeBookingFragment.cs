/*
 * Collects an equipment booking with a date and a time and sends it through BraretiaService.
 * Tapping the date or time field opens a DatePickerDialogFragment, seeded with the last picked
 * value or with the current moment. The pick is kept in date or time and written into the field as
 * text in MakeBooking's format. Validate builds the MakeBooking from the field texts, not from the
 * stored DateTime values. Submit sends it only when the validation message is empty and reports
 * success on the UI thread.
 */
using System;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;
using Android.Content;
using Android.Support.V4.App;
using Google.Analytics.Tracking;
using braretia.core;

namespace BRARETIA
{
	public class MakeBookingFragment : Fragment, IFragmentWithTitleBar
	{
		private Spinner bookingType;
		private EditText bookingName;
		private EditText bookingEmail;
		private EditText bookingPhone;
		private EditText bookingDate;
		private EditText bookingTime;
		private Button submitButton;

		/// <summary>
		/// These hold the last values picked in the dialogs and stay null until a pick is made.
		/// They are used only to seed the next dialog.
		/// </summary>
		private DateTime? date;
		private DateTime? time;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) 
		{
			var v = inflater.Inflate(Resource.Layout.makebooking, container, false);
			bookingType = v.FindViewById<Spinner>(Resource.Id.bookingType);
			// Prompt is the title of the spinner's dialog. The same text is also the placeholder
			// entry at position 0.
			bookingType.Prompt = "Equipment Type";

			bookingName = v.FindViewById<EditText>(Resource.Id.bookingName);
			bookingEmail = v.FindViewById<EditText>(Resource.Id.bookingEmail);
			bookingPhone = v.FindViewById<EditText>(Resource.Id.bookingPhone);

			bookingDate = v.FindViewById<EditText>(Resource.Id.bookingDate);
			bookingDate.Click += ShowDatePicker;

			bookingTime = v.FindViewById<EditText>(Resource.Id.bookingTime);
			bookingTime.Click += ShowTimePicker;

			submitButton = v.FindViewById<Button>(Resource.Id.askMumSubmitButton);

			submitButton.Click += Submit;

			// Labels with no match, such as the placeholder, become an empty EquipmentType in
			// Validate.
			var types = new string[] { "Equipment Type" }.Concat(MakeBooking.EquipmentTypes.Select(x => x.Label)).ToArray();

			var arrayAdapter = new SpinnerArrayAdapter<string>(Activity, Resource.Layout.spinnersimpleitem, types);
			arrayAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
			bookingType.Adapter = arrayAdapter;

			var user = BraretiaService.Instance.CurrentUser;
			if (user != null)
			{
				bookingName.SetText(user.FirstName + " " + user.LastName);
				bookingEmail.SetText(user.Email);
				bookingPhone.SetText(user.Mobile);
			}

			return v;
		}

		private void Submit(object sender, System.EventArgs args) {

			var manager = (Android.Views.InputMethods.InputMethodManager) Activity.GetSystemService(Context.InputMethodService);
			manager.HideSoftInputFromWindow(View.WindowToken, 0);

			var data = Validate();
			if(!string.IsNullOrEmpty(data.Item2))
			{
				Activity.ShowAlert(data.Item2);
				return;
			}

			var pd = new ProgressDialog(Activity);
			pd.SetMessage(Activity.Resources.GetText(Resource.String.sending_data));
			pd.SetCancelable(false);
			pd.Show();

			// The callback moves to the UI thread before it dismisses the dialog. Only a success
			// logs the event and shows the alert that navigates back.
			BraretiaService.Instance.MakeBooking(data.Item1, isSuccess => {

				Activity.RunOnUiThread(() => {
					pd.Dismiss();

					if(isSuccess) {
						EasyTracker.GetInstance(Activity).Send(MapBuilder
							.CreateEvent("Make booking", "submit", data.Item1.EquipmentType, null)
							.Build());

						Activity.ShowAlert(Resource.String.make_booking_success, () => Activity.OnBackPressed());
					}
				});
			});
		}

		private Tuple<MakeBooking, string> Validate()
		{
			var type = (string)bookingType.SelectedItem;
			var selectedType = MakeBooking.EquipmentTypes.Where(x => x.Label == type).Select(x => x.Value).DefaultIfEmpty("").First();

			// Date and time are passed as the field strings, so MakeBooking.Validate checks
			// whatever text the pickers wrote, or whatever the field holds if nothing was picked.
			var booking = new MakeBooking(bookingName.Text, bookingEmail.Text, bookingPhone.Text, selectedType, 
				bookingDate.Text, bookingTime.Text);

			var message = booking.Validate(GetNamedResourceString);

			return Tuple.Create(booking, message);
		}

		/// <summary>
		/// A dialog fragment that shows a date picker or a time picker, chosen by type, and reports
		/// the pick through onSelect.
		/// </summary>
		private class DatePickerDialogFragment : Android.Support.V4.App.DialogFragment
		{
			public const int DIALOG_DATE = 1;
			public const int DIALOG_TIME = 2;

			private DateTime date;
			private int type;
			private Action<DateTime> onSelect;
			private Context context;

			public DatePickerDialogFragment(Context context, int type, DateTime date, Action<DateTime> on_select)
			{
				this.date = date;
				this.type = type;
				this.onSelect = on_select;
				this.context = context;
			}

			public override Dialog OnCreateDialog (Bundle savedInstanceState)
			{
				// Android's picker counts months from 0 while DateTime counts from 1, so March
				// (Month 3) is passed as 2. Any type other than DIALOG_DATE gets the time picker,
				// and false asks for a 12-hour clock.
				if(type == DIALOG_DATE)
					return new DatePickerDialog(context, DatePickerCallback, date.Year, date.Month - 1, date.Day);
				else
					return new TimePickerDialog(context, TimePickerCallback, date.Hour, date.Minute, false);
			}

			private void DatePickerCallback (object sender, DatePickerDialog.DateSetEventArgs e)
			{
				// Only the calendar day is kept, and the time is set to midnight.
				date = new DateTime(e.Date.Year, e.Date.Month, e.Date.Day, 0, 0, 0);
				onSelect(date);
			}

			private void TimePickerCallback (object sender, TimePickerDialog.TimeSetEventArgs e)
			{
				// The picked hour and minute are joined to today's date, so the date part of a
				// time pick is not the booking date; the field shows only the time.
				date = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, e.HourOfDay, e.Minute, 0);
				onSelect(date);
			}
		}

		private void ShowDatePicker(object sender, System.EventArgs args) 
		{

			Action<DateTime> onSelect = (d) => {
				date = d;
				bookingDate.SetText(d.ToString(MakeBooking.DATE_FORMAT));
				Validate();
			};

			// Seeds the picker with the previous pick, or with now when nothing has been picked
			// yet.
			var dateValue = date == null ? DateTime.Now : date.Value;
			var picker = new DatePickerDialogFragment(Activity, DatePickerDialogFragment.DIALOG_DATE, dateValue, onSelect);
			picker.Show(Activity.SupportFragmentManager, "DatePicker");


		}

		private void ShowTimePicker(object sender, System.EventArgs args) 
		{

			Action<DateTime> onSelect = (t) => {
				// Keeps the full DateTime to seed the next dialog, while the field shows only the
				// TIME_FORMAT text.
				time = t;
				bookingTime.SetText(t.ToString(MakeBooking.TIME_FORMAT));
				Validate();
			};

			var timeValue = time == null ? DateTime.Now : time.Value;
			var picker = new DatePickerDialogFragment(Activity, DatePickerDialogFragment.DIALOG_TIME, timeValue, onSelect);
			picker.Show(Activity.SupportFragmentManager, "TimePicker");

		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			bar.Render("MAKE A BOOKING");
		}

		/// <summary>
		/// Analytics start after the base resume and stop before the base pause.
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
