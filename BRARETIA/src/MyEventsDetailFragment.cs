/*
 * Event detail screen for the user's own events, built on MyEventsFragment. The constructor keeps
 * the event and its ID, and OnCreate restores the event by that ID from GetMyEvents when none is
 * set.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.OS;
using Android.Util;
using braretia.core;
using Google.Analytics.Tracking;
using Android.Support.V4.App;
using System.Reactive.Linq;


namespace BRARETIA
{
	public class MyEventsDetailFragment : MyEventsFragment
	{
		public MyEventsDetailFragment ()
		{
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			// Stays null when no event in the list matches the stored ID.
			if (this.@event == null && Arguments != null)
				this.@event = BraretiaService.Instance.GetMyEvents ().Where (x => x.ID == Arguments.GetString ("id")).FirstOrDefault ();
			base.OnCreate (savedInstanceState);
		}

		public MyEventsDetailFragment (Event ev)
		{
			this.@event = ev;
			Arguments = new Bundle ();
			Arguments.PutString ("id", ev.ID);
		}
	}
}
