/*
 * Hosts an indoor map from the Symevo API with a title-bar level indicator and buttons that open
 * other screens. Each constructor stores a deferred LoadMap action that OnCreateView runs once the
 * views and mapAPI exist. Every Show method swaps a new map view into the frame, updates the level
 * text and applies icon visibility, and most also send an analytics event. The location button
 * asks for the current position through a callback object. Level-change broadcasts and map taps
 * reach the fragment through a receiver and a callback that is registered only between resume and
 * pause. OfferDetailFragment, an offer detail screen, is declared alongside.
 */
using System;
using System.Linq;
using System.Net;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Views;
using Symevo.Mapp.Api.Interfaces;
using Symevo.Mapp.Api;
using AlertDialog = Android.App.AlertDialog;
using Application  = Android.App.Application;
using Google.Analytics.Tracking;
using Dialog = Android.App.Dialog;
using ProgressDialog = Android.App.ProgressDialog;
using Fragment = Android.Support.V4.App.Fragment;

namespace BRARETIA
{
	public class MapFragment : Fragment, IFragmentWithTitleBar, ILocationClickCallback
	{
		private ISymevoMobileAPI mapAPI;
		private Symevo.Android.Mapp.UI.View.SymevoUIView mapView;
		private FrameLayout frame;
		private TextView levelIndicator;
		private Button findstoreButton;
		private Button directionsButton;
		private Button mapKeyButton;
		private ImageButton locationButton;
		
		private MapFragment.MapBroadcastReceiver broadcastReceiver;
		private Action LoadMap;
		private FrameLayout titleBar;

		public MapFragment()
		{
			// Deferred because mapAPI and frame are only set in OnCreateView; the other
			// constructors choose the route or store view the same way.
			LoadMap = () => ShowDefaultMap();
		}

		public MapFragment(IDestination start, IDestination end, SymevoMapAPIPathType pathType)
		{
			LoadMap = () => ShowRouteOnMap(start, end, pathType);
		}

		public MapFragment(ILocation start, IDestination end, SymevoMapAPIPathType pathType)
		{
			LoadMap = () => ShowRouteOnMap(start, end, pathType);
		}
		
		public MapFragment(IDestination store)
		{
			LoadMap = () => ShowStoreOnMap(store);
		}

		public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The receiver registers itself with the local broadcast manager in its constructor
			// and is unregistered in OnDestroyView.
			broadcastReceiver = new MapBroadcastReceiver(this);
			
			var v = inflater.Inflate(Resource.Layout.map, container, false);

			frame = v.FindViewById<FrameLayout>(Resource.Id.frame);

			findstoreButton = v.FindViewById<Button>(Resource.Id.findStore);
			findstoreButton.Click += ButtonHandler;
			
			directionsButton = v.FindViewById<Button>(Resource.Id.directions);
			directionsButton.Click += ButtonHandler;
			
			locationButton = v.FindViewById<ImageButton>(Resource.Id.locationBtn);
			locationButton.Click += LocationButtonHandler;
			
			// Inflated apart from the main layout so RenderTitlebar can hand it to the activity's
			// title bar; levelIndicator and mapKeyButton live in it.
			titleBar = (FrameLayout) inflater.Inflate(Resource.Layout.titlebar_map, container, false);
			
			mapKeyButton = titleBar.FindViewById<Button>(Resource.Id.mapKeyButton);
			mapKeyButton.Click += ButtonHandler;
			
			levelIndicator = titleBar.FindViewById<TextView>(Resource.Id.level_indicator);

			mapAPI = BraretiaService.Instance.GetSymevoMobileAPI(Activity);

			// Must run last: every Show method uses mapAPI, frame and levelIndicator, which are
			// all assigned above.
			LoadMap();

			return v;
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			bar.Render(
				middleButtons: new[] {titleBar},
				backgroundColor: Android.Graphics.Color.Black
			);
		}
		
		/// <summary>
		/// Throws if no displayable level has the short name "L3", because First has no fallback.
		/// </summary>
		private void ShowDefaultMap()
		{
			// Get the displayable map level L3.
			var firstDisplayableMapLevel = mapAPI.Levels.ToEnumerable<ILevel>().Where(x => x.HasDisplayableMap).First(x => x.ShortName == "L3");
			UpdateLevelIndicator(firstDisplayableMapLevel.ShortName);
			
			// The old view is removed before the new one is added at index 0, so the map is drawn
			// beneath the frame's other children and only one map view is ever kept.
			frame.RemoveView(mapView);
			
			mapView = mapAPI.ShowMapWithLevel(firstDisplayableMapLevel.ObjectID, mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
			frame.AddView(mapView, 0);

			// The event label is built from the level name, for example "level L3".
			EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Map", "Tap", "level " + firstDisplayableMapLevel.ShortName, null).Build());

			UpdateMap();
		}
		
		private void ShowStoreOnMap(IDestination store)
		{
			// Only the first of the store's locations is shown, and First throws if it has none.
			var destination = store.DestinationLocations.First();
			UpdateLevelIndicator(destination.Location.Level.ShortName);
			
			frame.RemoveView(mapView);

			mapView = mapAPI.ShowMapWithDestination(store.ObjectID, destination, mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
			frame.AddView(mapView, 0);

			EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Map", "Tap", store.Title(), null).Build());

			UpdateMap();
		}

		private void ShowLocationOnMap(ILocation location)
		{
			UpdateLevelIndicator(location.Level.ShortName);
			
			frame.RemoveView(mapView);

			// Passes a null end location and the default path type, with the found location as the
			// start.
			mapView = mapAPI.ShowMapWithPathFromLocation(location, (ILocation)null, SymevoMapAPIPathType.PathtypeDefault, mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
			frame.AddView(mapView, 0);

			UpdateMap();
		}

		private void ShowRouteOnMap(IDestination start_d, IDestination end_d, SymevoMapAPIPathType pathType)
		{
			// Only the first location of each destination is used, and the level indicator shows
			// the start's level.
			var start = start_d.DestinationLocations.First();
			var end = end_d.DestinationLocations.First();

			UpdateLevelIndicator(start.Location.Level.ShortName);
			
			frame.RemoveView(mapView);

			mapView = mapAPI.ShowMapWithPath(start, end, pathType, mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
			frame.AddView(mapView, 0);

			EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent(
					"Map",
					"Tap",
					start_d.Title() + " to " + end_d.Title(),
					null).Build());

			UpdateMap();
		}

		/// <summary>
		/// Overload for a start given as a raw location, such as the current position; the end
		/// destination is reduced to the Location of its first entry.
		/// </summary>
		private void ShowRouteOnMap(ILocation start, IDestination end_d, SymevoMapAPIPathType pathType)
		{
			var end = end_d.DestinationLocations.First().Location;
			UpdateLevelIndicator(start.Level.ShortName);
			
			frame.RemoveView(mapView);

			mapView = mapAPI.ShowMapWithPathFromLocation(start, end, pathType, mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
			frame.AddView(mapView, 0);

			EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent(
					"Map",
					"Tap",
					"current location to " + end_d.Title(),
					null).Build());

			UpdateMap();
		}

#region Click/change handlers

		/// <summary>
		/// Shared by three buttons and told apart by reference; any other sender does nothing.
		/// </summary>
		private void ButtonHandler(object sender, EventArgs args)
		{
			if (sender == findstoreButton)
			{
				Activity.Show(typeof(StoresFragment));
				return;
			}
			if(sender == directionsButton)
			{
				Activity.Show(typeof(DirectionsFragment));
				return;
			}
			if(sender == mapKeyButton)
			{
				Activity.Show(typeof(MapIconFragment));
				return;
			}
		}

	    /// <summary>
	    /// Icon types listed in service.MapIcons are shown and all others hidden; extra Symevo
	    /// values share the visibility of their main value.
	    /// </summary>
	    private void UpdateMap()
		{
		    var service = BraretiaService.Instance;
			foreach (var icon in service.MapIconTypes)
			{
				// An icon type is visible only when its main value is in service.MapIcons.
				var visible = service.MapIcons.Contains(icon.SymevoValue);
				mapView.SetMapIconVisibilityForType(icon.SymevoValue, visible);
			    if (icon.AdditionalSymevoValues == null)
			    {
			        continue;
			    }
			    foreach (var value in icon.AdditionalSymevoValues)
			    {
			        mapView.SetMapIconVisibilityForType(value, visible);
			    }
			}
		}

	    private void LocationButtonHandler(object sender, EventArgs args)
		{
			// Positioning support is checked before the progress dialog is shown, so an
			// unsupported device gets only an alert.
			if (!mapAPI.HardwareSupportsPositioning())
			{
				Activity.ShowAlert(Resource.String.locationUnsupported);
				return;
			}

			// A new callback object is made per tap and keeps the fragment and its dialog until
			// one of its callbacks runs.
			new MapLocation().FindLocation(this);
		}
		
		private class MapLocation : Java.Lang.Object, IGetLocationCallback
		{
			private MapFragment map;
			private ProgressDialog progress;

			public MapLocation()
			{}

			public void FindLocation(MapFragment map)
			{
				this.map = map;
				progress = new ProgressDialog(map.Activity);
				progress.SetMessage(map.Activity.Resources.GetText(Resource.String.findingLostMePosition));
				// Not cancelable, so the dialog stays until LocationFound or LocationError
				// dismisses it.
				progress.SetCancelable(false);
				progress.Show();

				BraretiaService.Instance.SymevoMobileAPI.GetCurrentLocation(this);
			}

			public void LocationFound(ILocation location)
			{
				// The dialog and map views are touched inside RunOnUiThread, so the callback can
				// arrive on any thread.
				map.Activity.RunOnUiThread(() =>
		        {
		            progress.Dismiss();
		            map.ShowLocationOnMap(location);
				});
	        }

			public void LocationError(string s)
			{
				map.Activity.RunOnUiThread(() =>
				{
					progress.Dismiss();
					map.Activity.ShowAlert(BraretiaService.Instance.GetCurrentLocationError(s));
				});
			}
		}

 		private void UpdateLevelIndicator(string level)
		{
			// The level goes on a second line, for example "L2" gives "LEVEL" above "L2".
			levelIndicator.SetText(string.Format("LEVEL\n{0}", level));
		}

#endregion				

		/// <summary>
		/// Only the first tenant at the tapped location is considered, because the loop returns
		/// after one pass. A null info text becomes empty before HTML decoding, so "A &amp;amp; B"
		/// shows as "A &amp; B". No alert appears when the name is null or empty.
		/// </summary>
		public void LocationClicked(ILocation loc)
		{
			foreach (var store in mapAPI.GetTenantsWithLocationAt(loc))
			{
				string name = store.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
				string info = WebUtility.HtmlDecode(store.GetInfoTextForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID) ?? "");

				if (!string.IsNullOrEmpty(name))
				{
					Activity.ShowAlert(name + "\n" + info);
				}
				return;
			}
		}

		public override void OnResume()
		{
			base.OnResume();

			// Registered here and removed in OnPause, so map taps reach the fragment only while it
			// is resumed.
			mapAPI.RegisterLocationClickCallback(this);

			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause()
		{
			mapAPI.RemoveLocationClickCallback(this);

			EasyTracker.GetInstance(Activity).FragmentStop(this);

			base.OnPause();
		}

		public override void OnDestroyView()
		{
			// Clearing the field makes a second call a no-op; the next OnCreateView creates and
			// registers a fresh receiver.
			if (broadcastReceiver != null)
			{
				LocalBroadcastManager.GetInstance(Application.Context).UnregisterReceiver(broadcastReceiver);
				broadcastReceiver = null;
			}

			base.OnDestroyView();
		}

		private class MapBroadcastReceiver : BroadcastReceiver
		{
			private readonly MapFragment map;

			public MapBroadcastReceiver(MapFragment map)
            {
				this.map = map;
                var broadcastFilter = new IntentFilter("Symevo.LevelChangedAction");

                var broadcastManager = LocalBroadcastManager.GetInstance(Application.Context);
                broadcastManager.RegisterReceiver(this, broadcastFilter);
            }

			/// <summary>
			/// Only the level-changed action is handled, and its "levelCode" extra is passed to
			/// UpdateLevelIndicator.
			/// </summary>
			public override void OnReceive(Context context, Intent intent)
            {
                switch (intent.Action)
                {
                    case "Symevo.LevelChangedAction":
						map.UpdateLevelIndicator(intent.GetStringExtra("levelCode"));
                        break;
                }
            }
        }
	}
	
	/// <summary>
	/// Shows one offer as the detail row above the other offers. The id is kept in Arguments so the
	/// screen can rebuild its offer after being recreated through the parameterless constructor.
	/// </summary>
	public class OfferDetailFragment : OfferFragment
	{
		public OfferDetailFragment()
		{
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			// On recreation offer is null and is looked up by the stored id; with no match
			// FirstOrDefault leaves it null and the plain offer list is shown.
			if (offer == null && Arguments != null)
				offer = BraretiaService.Instance.GetOffers().Where(x => x.ID == Arguments.GetString("id")).FirstOrDefault();
			base.OnCreate(savedInstanceState);
		}

		public OfferDetailFragment(string id)
		{
			// First throws if no offer has this id.
			offer = BraretiaService.Instance.GetOffers().Where(x => x.ID == id).First();
			Arguments = new Bundle();
			Arguments.PutString("id", id);
		}

		public OfferDetailFragment(braretia.core.Offer offer)
		{
			this.offer = offer;
			Arguments = new Bundle();
			Arguments.PutString("id", offer.ID);
		}
	}
}
