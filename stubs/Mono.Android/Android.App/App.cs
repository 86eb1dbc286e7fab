// Stand-in of Mono.Android's Android.App: activities with their lifecycle (driven by the host's
// activity stack, Runtime/StandInHost.cs), the application object, and the dialogs the app shows
// (alert, progress, date and time pickers), which the device shows and presses.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	public class Activity : ContextThemeWrapper
	{
		internal View content;
		internal readonly List<Dialog> dialogs = new List<Dialog>();
		internal LayoutInflater inflater;
		internal bool resumed, destroyed;
		Window window;

		public Application Application {
			get { return Application.instance; }
		}

		public virtual Intent Intent { get; set; }

		public virtual ScreenOrientation RequestedOrientation { get; set; }

		public virtual Window Window {
			get { return window = window ?? new StandInWindow(); }
		}

		public virtual IWindowManager WindowManager {
			get { return StandInWindowManager.instance; }
		}

		public virtual View FindViewById(int id)
		{
			return content == null ? null : content.FindViewById(id);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T) FindViewById(id);
		}

		/// <summary>The back key: the activity finishes.</summary>
		public virtual void OnBackPressed()
		{
			StandInHost.Finish(this);
		}

		protected virtual void OnCreate(Bundle savedInstanceState)
		{
		}

		protected virtual void OnDestroy()
		{
		}

		protected virtual void OnPause()
		{
		}

		protected virtual void OnResume()
		{
		}

		public void RunOnUiThread(Action action)
		{
			if (StandInHost.Looper.IsCurrent)
				action();
			else
				StandInHost.Post(action);
		}

		public virtual void SetContentView(int layoutResID)
		{
			content = LayoutInflater.From(this).Inflate(layoutResID, null, false);
		}

		internal void PerformCreate()
		{
			// Always passes a null bundle, so the app's OnCreate treats every start as a fresh
			// one, unlike Android, which passes the saved state when it recreates an activity.
			OnCreate(null);
		}

		internal void PerformResume()
		{
			if (resumed || destroyed)
				return;
			OnResume();
			resumed = true;
			DispatchResume();
		}

		internal void PerformPause()
		{
			if (!resumed)
				return;
			DispatchPause();
			OnPause();
			resumed = false;
		}

		internal void PerformDestroy()
		{
			destroyed = true;
			DispatchDestroy();
			OnDestroy();
			lock (dialogs) dialogs.Clear();
		}

		internal virtual void DispatchResume()
		{
		}

		internal virtual void DispatchPause()
		{
		}

		internal virtual void DispatchDestroy()
		{
		}

		internal Dialog TopDialog {
			get { lock (dialogs) return dialogs.Count == 0 ? null : dialogs[dialogs.Count - 1]; }
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public string Theme { get; set; }
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	public class Application : ContextWrapper
	{
		internal static Application instance;

		public Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
			instance = this;
		}

		public static Context Context {
			get { return instance; }
		}
	}

	/// <summary>A window over an activity; Show puts it on top of its activity, where the device shows it.</summary>
	public class Dialog : Java.Lang.Object
	{
		internal readonly Context context;
		internal string title;
		internal bool cancelable = true, showing;
		internal View content;
		internal Android.Support.V4.App.DialogFragment fragment;
		Window window;

		internal Dialog(Context context)
		{
			this.context = context;
		}

		internal Activity Owner {
			get { return context as Activity ?? StandInHost.Top; }
		}

		public virtual Window Window {
			get { return window = window ?? new StandInWindow(); }
		}

		public virtual void Dismiss()
		{
			OnUi(() => {
				if (!showing)
					return;
				showing = false;
				var owner = Owner;
				if (owner != null)
					lock (owner.dialogs) owner.dialogs.Remove(this);
				if (fragment != null)
					fragment.Dismiss();
			});
		}

		public virtual void SetCancelable(bool flag)
		{
			cancelable = flag;
		}

		public virtual void SetTitle(int titleId)
		{
			title = Android.Content.Res.Resources.instance.GetString(titleId);
		}

		public virtual void SetTitle(string title)
		{
			this.title = title;
		}

		public virtual void Show()
		{
			OnUi(() => {
				if (showing)
					return;
				var owner = Owner;
				showing = true;
				if (owner != null)
					lock (owner.dialogs) owner.dialogs.Add(this);
			});
		}

		/// <summary>The back key on a dialog: it goes away when it is cancelable.</summary>
		internal void Cancel()
		{
			if (cancelable)
				Dismiss();
		}

		static void OnUi(Action action)
		{
			if (StandInHost.Looper.IsCurrent)
				action();
			else
				StandInHost.Post(action);
		}
	}

	public class AlertDialog : Dialog
	{
		internal string message;
		internal readonly SortedDictionary<int, Tuple<string, EventHandler<DialogClickEventArgs>>> buttons = new SortedDictionary<int, Tuple<string, EventHandler<DialogClickEventArgs>>>();

		internal AlertDialog(Context context) : base(context)
		{
		}

		public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
		{
			SetButton(-1, text, handler);
		}

		public void SetButton(int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			buttons[whichButton] = Tuple.Create(text, handler);
		}

		public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler)
		{
			SetButton(-2, text, handler);
		}

		public virtual void SetMessage(string message)
		{
			this.message = message;
		}

		/// <summary>A press of one of the buttons (-1 positive, -2 negative, -3 neutral): its handler runs and the dialog goes away.</summary>
		internal virtual bool Press(int which)
		{
			Tuple<string, EventHandler<DialogClickEventArgs>> button;
			if (!buttons.TryGetValue(which, out button))
				return false;
			button.Item2?.Invoke(this, new DialogClickEventArgs(which));
			Dismiss();
			return true;
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;

			public Builder(Context context)
			{
				this.context = context;
			}

			public virtual AlertDialog Create()
			{
				return new AlertDialog(context);
			}
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog(Context context) : base(context)
		{
		}

		public override void SetMessage(string message)
		{
			base.SetMessage(message);
		}
	}

	public class DatePickerDialog : AlertDialog
	{
		internal DateTime date;
		readonly EventHandler<DateSetEventArgs> callBack;

		/// <summary>As on Android, the month counts from 0.</summary>
		public DatePickerDialog(Context context, EventHandler<DateSetEventArgs> callBack, int year, int monthOfYear, int dayOfMonth) : base(context)
		{
			this.callBack = callBack;
			date = new DateTime(year, monthOfYear + 1, dayOfMonth);
		}

		internal override bool Press(int which)
		{
			if (which == -1)
				callBack?.Invoke(this, new DateSetEventArgs(date));
			Dismiss();
			return true;
		}

		public class DateSetEventArgs : EventArgs
		{
			internal DateSetEventArgs(DateTime date)
			{
				Date = date;
			}

			public DateTime Date { get; }
		}
	}

	public class TimePickerDialog : AlertDialog
	{
		internal int hour, minute;
		readonly EventHandler<TimeSetEventArgs> callBack;

		/// <summary>
		/// The is24HourView flag is dropped here; Android uses it to choose between a 12-hour and a
		/// 24-hour picker.
		/// </summary>
		public TimePickerDialog(Context context, EventHandler<TimeSetEventArgs> callBack, int hourOfDay, int minute, bool is24HourView) : base(context)
		{
			this.callBack = callBack;
			hour = hourOfDay;
			this.minute = minute;
		}

		internal override bool Press(int which)
		{
			if (which == -1)
				callBack?.Invoke(this, new TimeSetEventArgs(hour, minute));
			Dismiss();
			return true;
		}

		public class TimeSetEventArgs : EventArgs
		{
			internal TimeSetEventArgs(int hourOfDay, int minute)
			{
				HourOfDay = hourOfDay;
				Minute = minute;
			}

			public int HourOfDay { get; }
			public int Minute { get; }
		}
	}

	public enum DialogFragmentStyle
	{
		Normal = 0,
	}

	public enum Result
	{
		Ok = -1,
	}
}
