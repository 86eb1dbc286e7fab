/*
 * Derives from EventFragment and adds nothing but a public parameterless constructor;
 * MyEventsDetailFragment builds on it for the user's own events.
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
using Android.Views.InputMethods;

namespace BRARETIA
{
	public class MyEventsFragment : EventFragment
	{
		public MyEventsFragment ()
		{}
	}
}
