/*
 * Shows one event, found by ID in the service's event list. Each constructor also stores the ID in
 * the Arguments bundle, so OnCreate can look the event up again when the fragment is created
 * without it.
 */
using System;
using System.Linq;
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
	public class EventDetailFragment : EventFragment
	{
		public EventDetailFragment ()
		{
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			// The lookup runs only when no constructor has set the event. FirstOrDefault leaves
			// the field null if no event has the stored ID, and this happens before base.OnCreate
			// runs.
			if (this.@event == null && Arguments != null) {
				var id = Arguments.GetString ("id");
				this.@event = BraretiaService.Instance.GetEvents ()
					.Where (x => x.ID == id)
					.FirstOrDefault ();
			}
			base.OnCreate (savedInstanceState);
		}

		public EventDetailFragment (String id)
		{
			this.@event = BraretiaService.Instance.GetEvents ()
				.Where (x => x.ID == id)
				.First ();
			Arguments = new Bundle ();
			Arguments.PutString ("id", id);
		}
		
		public EventDetailFragment (Event ev)
		{
			this.@event = ev;
			Arguments = new Bundle ();
			Arguments.PutString ("id", ev.ID);
		}
	}
}
