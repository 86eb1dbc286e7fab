/*
 * Adds EasyTracker extension methods for fragments. FragmentStart sets the "&cd" field to the
 * fragment's runtime class name and sends an app-view hit. FragmentStop sends an event hit.
 */
using Android.Support.V4.App;
using Google.Analytics.Tracking;

namespace BRARETIA {
	public static class EasyTrackerExtensions {

		public static void FragmentStart(this EasyTracker tracker, Fragment fragment) {
			var tname = fragment.GetType().Name;

			tracker.Set("&cd", tname);
			tracker.Send(MapBuilder.CreateAppView().Build());
		}

		public static void FragmentStop(this EasyTracker tracker, Fragment fragment) {
			tracker.Send(MapBuilder.CreateEvent("", "", "", new Java.Lang.Long(0)).Build());
		}
	}
}
