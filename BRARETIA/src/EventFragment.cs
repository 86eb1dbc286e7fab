/*
 * Shows a list of events, optionally headed by one chosen event drawn as a non-clickable detail
 * row. OnCreateView seeds the list with that event, appends the service's events (all events, or
 * only the user's own in MyEventsFragment) except that one, and once the full list has arrived it
 * builds the adapter on the UI thread and hides the progress bar. The detail row's Share and
 * Calendar buttons reach ShareEvent and AddToCalendar through EventContext delegates; each asks
 * for confirmation, logs an analytics event, then launches an intent. RenderTitlebar uses the
 * favourite button that OnCreateView creates, so it must run after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using System.Net;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using Android.Net;
using Google.Analytics.Tracking;

using Symevo.Mapp.Api.Interfaces;
using braretia.core;
using System.Reactive.Linq;

namespace BRARETIA
{
	public partial class EventFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresNetwork
	{
		/// <summary>
		/// Adds the detail-row views to the basic holder; Render fills these extra fields only when
		/// it is given this type.
		/// </summary>
		private class EventHolder : BasicListHolder
		{
			public TextView LocationView;
			public TextView DescriptionView;
			public Button ShareButton;
			public Button AddToCalendarButton;
		}

		/// <summary>
		/// Used by GetDateMS to turn dates into Unix milliseconds for calendar intent extras.
		/// </summary>
		private static readonly DateTime UnixEpoch = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>
		/// Carries the fragment's callbacks into the adapter so that button clicks in the detail
		/// row run the fragment's share and calendar dialogs.
		/// </summary>
		private class EventContext : Java.Lang.Object
		{
			public Symevo.Mapp.Api.Interfaces.ISymevoMobileAPI SymevoMobileAPI;
			public Action<Event> Share;
			public Action<Event> AddToCalendar;
		}
		private partial class EventAdapter : BasicListAdapter<Event>
		{
			/// <summary>
			/// When true, position 0 holds the fragment's own event and is drawn with the detail
			/// layout.
			/// </summary>
			private readonly bool firstRowIsDetail;
			private readonly Activity activity;
			private readonly EventContext eventContext;
			/// <summary>
			/// Two view types keep the list from recycling the detail view into an ordinary row;
			/// the numbers match GetItemViewType.
			/// </summary>
			public override int ViewTypeCount {
				get { return firstRowIsDetail ? 2 : 1; }
			}
			static int resource_first = Resource.Layout.EventDetailListItem;
			public EventAdapter (Activity activity, IEnumerable<Event> items, bool firstRowIsDetail, EventContext eventContext)
				: base (activity, items, Render)
			{
				this.activity = activity;
				this.firstRowIsDetail = firstRowIsDetail;
				this.eventContext = eventContext;
			}
			/// <summary>
			/// Ordinary rows go to the base adapter. The detail row ignores convertView and
			/// inflates a fresh view each time, using an EventHolder so Render also fills
			/// description, location and buttons.
			/// </summary>
			public override Android.Views.View GetView (int position, Android.Views.View convertView, ViewGroup parent)
			{
				if (!IsDetailRow (position))
					return base.GetView (position, convertView, parent);
				var view = LayoutInflater.From (context).Inflate (resource_first, parent, false);
				var holder = new EventHolder {
					ImageView = view.FindViewById<ImageView> (Resource.Id.image),
					AccessoryView = view.FindViewById<ImageView> (Resource.Id.image_accessory),
					TitleView = view.FindViewById<TextView> (Resource.Id.title),
					DetailView = view.FindViewById<TextView> (Resource.Id.title_detail),
					DescriptionView = view.FindViewById<TextView> (Resource.Id.description),
					LocationView = view.FindViewById<TextView> (Resource.Id.location),
					ShareButton = view.FindViewById<Button> (Resource.Id.detail_share_button),
					AddToCalendarButton = view.FindViewById<Button> (Resource.Id.detail_calendar_button),
				};
				// Both buttons share one handler, which tells them apart by view id.
				holder.ShareButton.Click += HandleClick;
				holder.AddToCalendarButton.Click += HandleClick;

				Render (this [position], holder);
				return view;
			}

			void HandleClick(object sender, EventArgs e){
				var button = sender as View;
				// The detail row is always position 0, so the clicked event is item 0.
				var evnt = this[0];
				if (button.Id == Resource.Id.detail_share_button) {
					eventContext.Share (evnt);
				} else if (button.Id == Resource.Id.detail_calendar_button) {
					eventContext.AddToCalendar (evnt);
				}
			}

			/// <summary>
			/// Serves both row kinds because the base adapter is given it too. Title, date and
			/// image are always set; the other fields only for an EventHolder.
			/// </summary>
			static void Render (Event ev, BasicListHolder holder)
			{
				holder.TitleView.SetText (ev.Title);
				holder.DetailView.SetText (ev.Date);

				if (!string.IsNullOrEmpty (ev.ImageLocation)) {
					holder.ImageView.SetImageBitmap (BitmapFactory.DecodeFile (ev.ImageLocation));
				} else {
					// Clearing the image first keeps a recycled view from showing the previous
					// event's bitmap while the download is pending.
					holder.ImageView.SetImageBitmap (null);
					if (!string.IsNullOrEmpty (ev.ImageURL)) {
						// Take(1) drops the subscription after the first download, and ObserveOn
						// the context captured when Render runs puts the bitmap update on that
						// thread.
						Observable.FromEvent<BaseImageItem.ImageDownloadHandler,BaseImageItem>(
							x=>ev.onImageDownloaded += x,
							x=>ev.onImageDownloaded -= x).Take(1).ObserveOn(SynchronizationContext.Current).Subscribe(be=>{
							holder.ImageView.SetImageBitmap (BitmapFactory.DecodeFile(be.ImageLocation));
						});
					}
				}

				var holderEvent = holder as EventHolder;
				if (holderEvent == null)
					return;

			    // The calendar button is enabled only when both dates exist and fall on the same
			    // day; 10:00 to 18:00 on one day enables it, while a two-day event disables it.
			    holderEvent.AddToCalendarButton.Enabled = ev.DateTo.HasValue
			                                              && ev.DateFrom.HasValue
			                                              && ev.DateTo.Value.Date == ev.DateFrom.Value.Date;
				holderEvent.DescriptionView.SetText (ev.Description);
				holderEvent.LocationView.SetText (ev.Location);
			}
			bool IsDetailRow (int position)
			{
				return (position == 0) && firstRowIsDetail;
			}
			/// <summary>
			/// The detail row is disabled so it takes no clicks, and AreAllItemsEnabled reports
			/// false in that case.
			/// </summary>
			public override bool IsEnabled (int position)
			{
				return !IsDetailRow (position);
			}
			public override bool AreAllItemsEnabled ()
			{
				return !firstRowIsDetail;
			}
			public override int GetItemViewType (int position)
			{
				// List rows are type 0 and the detail row is type 1.
				return IsDetailRow (position) ? 1 : 0;
			}
		}

		/// <summary>
		/// The event shown in the detail row; when null the fragment shows only the list and no
		/// favourite button.
		/// </summary>
		protected Event @event;
		EventAdapter adapter;
		ImageButton myeventbutton;

		public EventFragment ()
		{
		}

		public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater,
													     Android.Views.ViewGroup container,
													     Android.OS.Bundle savedInstanceState)
		{
			var view = inflater.Inflate (Resource.Layout.Events, container, false);
			var list = view.FindViewById<ListView> (Resource.Id.listView);
			var progress = view.FindViewById (Resource.Id.progressBar1);
			progress.Visibility = ViewStates.Visible;
			// Adding the chosen event first makes it position 0, which the adapter then draws as
			// the detail row.
			var events = new List<Event> ();
			if (@event != null) {
				events.Add (@event);
			}
			// Wires the detail row's buttons to this fragment's methods.
			var ctx = new EventContext{
				Share = ShareEvent,
				AddToCalendar = AddToCalendar,
				SymevoMobileAPI = BraretiaService.Instance.SymevoMobileAPI
			};
			(this is MyEventsFragment ? BraretiaService.Instance.GetMyEvents () : BraretiaService.Instance.GetEvents ())
				.Where (x => x != @event)
					.Aggregate (events, (x, y) => {
						// Appends each event that passes the Where filter to the seeded list;
						// Aggregate emits only when the source completes, so the adapter is built
						// once with the whole list.
						x.Add (y);
						return x;
					})
						.ObserveOn (SynchronizationContext.Current)
							.Subscribe (x => {
								progress.Visibility = ViewStates.Gone;
								list.Adapter = adapter = new EventAdapter (Activity, x,
									@event != null, ctx);
							});
			list.ItemClick += ItemClick;

			if (@event != null) {
				// Built only in detail mode; its image shows whether the event is already one of
				// the user's events.
				myeventbutton = new ImageButton (Activity);
				myeventbutton.SetImageResource (@event.IsMyEvent ? Resource.Drawable.MyEventBtn : Resource.Drawable.MyEventAddBtn);
				myeventbutton.SetBackgroundColor (Color.Transparent);
				myeventbutton.Click += (s, e) => AddRemoveMyEvent (@event);
			}
			return view;
		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			// Detail mode overrides the list title and puts the favourite button on the right.
			var title = this is MyEventsFragment ? "MY EVENTS" : "EVENTS";
			IEnumerable<View> rightButtons = null;
			if (@event != null) {
				title = "EVENT DETAILS";
				rightButtons = new[]{ myeventbutton };
			}
			bar.Render (title, rightButtons: rightButtons);
		}

		void ItemClick (object sender, AdapterView.ItemClickEventArgs args)
		{
			// Because the detail row is disabled, clicks come from ordinary rows, whose position
			// indexes the adapter directly.
			var ev = adapter [args.Position];
			if (this is MyEventsFragment) {
				Activity.Show (new MyEventsDetailFragment (ev));
			} else {
				Activity.Show (new EventDetailFragment (ev));
			}
		}

		/// <summary>
		/// Asks for confirmation with a title chosen by the current state; OK flips the flag, saves
		/// through the service, and updates the button image.
		/// </summary>
		void AddRemoveMyEvent (Event ev)
		{
			var alert = new AlertDialog.Builder (Activity).Create ();
			alert.SetTitle (ev.IsMyEvent ? Resource.String.RemoveFavorite : Resource.String.AddFavorite);
			alert.SetButton ("OK", (s, e) => {
				alert.Dismiss ();
				ev.IsMyEvent = !@event.IsMyEvent;
				BraretiaService.Instance.SaveMyEvent ();
				myeventbutton.SetImageResource (ev.IsMyEvent ? Resource.Drawable.MyEventBtn : Resource.Drawable.MyEventAddBtn);
			});

			alert.SetButton2 ("Cancel", (s, e) => alert.Dismiss ());
			alert.Show ();
		}

		/// <summary>
		/// On OK, logs a share event and opens the Facebook sharer URL in a view intent;
		/// URL-encoding keeps characters such as &amp; or spaces in the link or title from breaking
		/// the query string.
		/// </summary>
		void ShareEvent (Event ev)
		{
			var alert = new AlertDialog.Builder (Activity).Create ();
			alert.SetTitle (Resource.String.OpenFacebook);
			alert.SetButton ("OK", (s, e) => {
				var tracker = EasyTracker.GetInstance(Activity);
				tracker.Send (MapBuilder.CreateEvent ("Event",
					"Share",
					ev.Title,
					null).Build ());
				alert.Dismiss ();
				var fbURL = string.Format ("https://www.facebook.com/sharer.php?u={0}&t={1}",
					WebUtility.UrlEncode (ev.URL),
					WebUtility.UrlEncode (ev.Title));

				var uri = Android.Net.Uri.Parse (fbURL);
				var i = new Android.Content.Intent (Android.Content.Intent.ActionView, uri);
				StartActivity (i);
				return;
			});

			alert.SetButton2 ("Cancel", (s, e) => alert.Dismiss ());
			alert.Show ();
		}

		void AddToCalendar (Event ev)
		{
			var alert = new AlertDialog.Builder (Activity).Create ();
			alert.SetTitle (Resource.String.OpenCalendar);
			alert.SetButton ("OK", (s, e) => {
				var tracker = EasyTracker.GetInstance(Activity);
				tracker.Send (MapBuilder.CreateEvent ("Event",
					"Add to cal",
					ev.Title,
					null).Build ());
				alert.Dismiss ();
				// Opens an edit screen for a calendar event; begin and end times are milliseconds
				// since the Unix epoch.
				var intent = new Intent (Intent.ActionEdit);
				intent.SetType ("vnd.android.cursor.item/event");
				intent.PutExtra ("title", ev.Title);
				intent.PutExtra ("description", ev.Description);
				intent.PutExtra ("eventLocation", ev.Location);
				if (ev.DateFrom != null)
					intent.PutExtra("beginTime", GetDateMS(ev.DateFrom.Value));
				if (ev.DateTo != null)
					intent.PutExtra("endTime", GetDateMS(ev.DateTo.Value));

				// if the date was given without a time
				if ((ev.DateFrom.Value.Hour == 0 && ev.DateFrom.Value.Minute == 0) || (ev.DateTo.Value.Hour == 0 && ev.DateTo.Value.Minute == 0)) {
					// A start or end of exactly 00:00 is read as a date with no time, so the entry
					// becomes all-day.
					intent.PutExtra ("allDay", true);
				}

				StartActivity (intent);
				return;
			});

			alert.SetButton2 ("Cancel", (s, e) => alert.Dismiss ());
			alert.Show ();
		}

		/// <summary>
		/// Converts to UTC before subtracting the epoch, so local times give correct epoch
		/// milliseconds; 00:00:01 UTC on 1 January 1970 gives 1000.
		/// </summary>
		private long GetDateMS(DateTime date)
		{
			return (long)(date.ToUniversalTime() - UnixEpoch).TotalMilliseconds;
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// Starting and stopping analytics tracking here, paired with OnPause, records how long
			// the screen is visible.
			var tracker = EasyTracker.GetInstance(Activity);
			tracker.FragmentStart(this);
		}
		public override void OnPause ()
		{
			var tracker = EasyTracker.GetInstance(Activity);
			tracker.FragmentStop(this);
			base.OnPause ();
		}
	}
}
