/*
 * Shows the map path between two locations given at construction, with a title bar holding two
 * toggle buttons and a level label. OnCreateView builds the buttons, the label and a level-change
 * receiver before the map view exists. It then applies the buttons' starting state to the map by
 * calling the click handler with no sender. The toggles decide which map icon types are visible,
 * and a local broadcast keeps the level label current. Location taps are delivered only between
 * OnResume and OnPause, and they show the first tenant at the tapped spot.
 */
using System;
using System.Net;
using System.Collections.Generic;
using System.Linq;

using Android.OS;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Widget;

using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Base;
using Symevo.Mapp.Api.Interfaces;
using Symevo.Android.Mapp.UI.View;

using Android.Support.V4.App;
using Android.Support.V4.Content;

using Google.Analytics.Tracking;

namespace BRARETIA
{
	public class MyCarMapFragment : Fragment, IFragmentWithTitleBar, ILocationClickCallback
	{
		ISymevoMobileAPI mapAPI;
		SymevoUIView mapView;
		FrameLayout frame;

		/// <summary>
		/// Index 0 is the escalator-icon button, handled as lifts, and index 1 is the lift-icon
		/// button, handled as mobility. RenderTitlebar and ActionButtonHandler both rely on this
		/// order.
		/// </summary>
		IList<ImageButton> actionButtons;
		TextView levelIndicator;

		MapBroadcastReceiver broadcastReceiver;

		ILocation start;
		ILocation end;

		public MyCarMapFragment(ILocation start, ILocation end) : base() { this.start = start; this.end = end; }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// The receiver registers itself in its constructor, so creating it here pairs with the
			// unregister in OnDestroyView.
			broadcastReceiver = new MapBroadcastReceiver(this);
			levelIndicator = (TextView) inflater.Inflate(Resource.Layout.MapLevel, container, false);

			actionButtons = (new[] { 
				Resource.Drawable.icn_nav_escalator,
				Resource.Drawable.icn_nav_lift, 
			}).Select(x =>
				{
					var button = new ImageButton(Activity);
					button.SetImageResource(x);
					button.SetBackgroundColor(Color.Transparent);
					button.Click += ActionButtonHandler;
					return button;
				}).ToList();

			// Set up our activity's UI
			var view = inflater.Inflate(Resource.Layout.MyCarMap, container, false);

			frame = view.FindViewById<FrameLayout>(Resource.Id.MyCarMapContent);

			mapAPI = BraretiaService.Instance.GetSymevoMobileAPI(Activity);
			mapAPI.RemoveMapMarkerWithID("currentLoc");
			// The label starts at the start location's level; later level changes arrive through
			// the receiver.
			UpdateLevelIndicator(start.Level.ShortName);
			mapView = mapAPI.ShowMapWithPathFromLocation(start, end, SymevoMapAPIPathType.PathtypeDefault, mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
			frame.AddView(mapView, 0);

			// A null sender toggles nothing and sends no analytics event. With both buttons
			// unselected, it hides stair, lift, ramp and trav icons wherever they are visible.
			ActionButtonHandler(null, null);

			return view;
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			var abacontainer = new FrameLayout(Activity);
			abacontainer.LayoutParameters = new LinearLayout.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent, 900f);

			var linlay = new LinearLayout(Activity);
			linlay.Orientation = Orientation.Horizontal;
			linlay.LayoutParameters = new FrameLayout.LayoutParams(global::Android.Views.ViewGroup.LayoutParams.WrapContent, global::Android.Views.ViewGroup.LayoutParams.WrapContent, GravityFlags.Center);
			linlay.AddView(actionButtons[0]);
			linlay.AddView(actionButtons[1]);
			abacontainer.AddView(linlay);

			bar.Render(null, null, new View[] { abacontainer, levelIndicator }, null, Color.Black);
		}

		private void ActionButtonHandler(object sender, EventArgs args)
		{
			var btn = sender as ImageButton;
			if (btn != null)
			{
				// A tap flips the tapped button's selected state, and visibility below is then
				// recomputed from both buttons together.
				btn.Selected = !btn.Selected;
			}

			var liftsButton = actionButtons[0];
			var mobilityButton = actionButtons[1];

			// Analytics
			if(sender == liftsButton)
				EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent(
					"Map",
					"Tap",
					"lifts",
					null
				).Build());

			else if(sender == mobilityButton)
				EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent(
					"Map",
					"Tap",
					"mobility",
					null
				).Build());

			// Worked cases: only the first button selected shows stair, lift and ramp and hides
			// trav. Only the second shows lift, ramp and trav and hides stair. Neither selected
			// hides all four types.
			SetMapIconVisibilityForType(mapView, "stair", liftsButton.Selected);
			SetMapIconVisibilityForType(mapView, "lift", liftsButton.Selected || mobilityButton.Selected);
			SetMapIconVisibilityForType(mapView, "ramp", liftsButton.Selected || mobilityButton.Selected);
			SetMapIconVisibilityForType(mapView, "trav", mobilityButton.Selected);
		}

		private void SetMapIconVisibilityForType(SymevoUIView mapView, string type, bool visibility)
		{
			// The setter is called only when the requested visibility differs from the current
			// one.
			if (visibility != mapView.GetMapIconVisibilityForType(type))
				mapView.SetMapIconVisibilityForType(type, visibility);
		}

		private void UpdateLevelIndicator(string level)
		{
			levelIndicator.SetText(string.Format("LEVEL\n{0}", level));
		}

		public void LocationClicked(ILocation loc)
		{
			// Only the first tenant at the location is considered, because the loop breaks after
			// one pass. No alert appears when there is no tenant or its display name is empty.
			foreach (var tenant in mapAPI.GetTenantsWithLocationAt(loc))
			{
				var labelText = tenant.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
				// A missing info text becomes an empty string before HTML entities are decoded.
				var infoText = WebUtility.HtmlDecode(tenant.GetInfoTextForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID) ?? "");

				if (!string.IsNullOrEmpty(labelText))
					Activity.ShowAlert(labelText + "\n" + infoText);

				break;
			}
		}

		public override void OnResume()
		{
			base.OnResume();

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
			// Undoes the registration made in the receiver's constructor.
			LocalBroadcastManager.GetInstance(global::Android.App.Application.Context).UnregisterReceiver(broadcastReceiver);
			base.OnDestroyView();
		}

		class MapBroadcastReceiver : BroadcastReceiver
		{
			readonly MyCarMapFragment map;

			public MapBroadcastReceiver(MyCarMapFragment map)
			{
				this.map = map;

				var filter = new IntentFilter("Symevo.LevelChangedAction");
				// The receiver registers itself with the application-wide local broadcast manager
				// as soon as it is built; OnDestroyView unregisters it.
				LocalBroadcastManager.GetInstance(global::Android.App.Application.Context).RegisterReceiver(this, filter);
			}

			public override void OnReceive (Context context, Intent intent)
			{
				switch (intent.Action)
				{
					case "Symevo.LevelChangedAction":

						// The levelCode extra replaces the label text. For example, code 2 shows
						// LEVEL with 2 on the next line.
						map.UpdateLevelIndicator(intent.GetStringExtra("levelCode"));
						break;
				}
			}
		}
	}
}
