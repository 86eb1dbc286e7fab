/*
 * Lets the user pick a start and an end point and opens a map route between them. The picker list
 * holds Current Location followed by tenants sorted by title. Focusing a field shows the list
 * filtered for that field and hides the other controls. Picking an item stores a DirectionsTag on
 * the active field and, once both fields are tagged, enables the route buttons. Route reads the
 * tags. It either waits for a position fix through DirectionsLocation or shows a MapFragment
 * between two tenants directly, and the lift button selects the accessible path type.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Symevo.Common;
using Symevo.Common.ID;
using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Interfaces;
using Google.Analytics.Tracking;
using Fragment = Android.Support.V4.App.Fragment;

namespace BRARETIA
{
	public class DirectionsFragment : Fragment, IFragmentWithTitleBar
	{
		DirectionsAdapter adapter;
		EditText fromText;
		EditText toText;
		View fromTextWrapper;
		View toTextWrapper;
		View activeField;
		Button routeButton;
		Button routeLiftButton;
		TextView travelTextView;
		ListView list;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var v = inflater.Inflate(Resource.Layout.Directions, container, false);
			list = v.FindViewById<ListView>(Resource.Id.list);
			routeButton = v.FindViewById<Button>(Resource.Id.routeButton);
			routeLiftButton = v.FindViewById<Button>(Resource.Id.routeLiftButton);
			travelTextView = v.FindViewById<TextView>(Resource.Id.travelTextView);
			fromText = v.FindViewById<EditText>(Resource.Id.fromText);
			toText = v.FindViewById<EditText>(Resource.Id.toText);
			fromTextWrapper = v.FindViewById(Resource.Id.fromTextWrapper);
			toTextWrapper = v.FindViewById(Resource.Id.toTextWrapper);

			var mapAPI = BraretiaService.Instance.SymevoMobileAPI;
			// This is a lazy sequence. The adapter enumerates it, and items.First() enumerates it
			// again and returns the same Current Location instance from the array.
			var items = new DirectionsItem[] { new DirectionsItem { IsCurrentLocation = true, Title = "Current Location" } }
			.Concat(mapAPI.AllTenants
			        .Select(x => new DirectionsItem { StoreId = x.ObjectID, Title = x.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID) })
					.OrderBy(x => x.Title)
			);
			list.Adapter = adapter = new DirectionsAdapter(Activity, items);
			list.ItemClick += ItemClick;
			list.Visibility = ViewStates.Gone;
			// The from field starts on Current Location. This runs before the text handler is
			// attached, so it does not filter the list.
			SetDirectionsItem(fromText, items.First());
			fromText.FocusChange += EditTextFocus;
			fromText.AfterTextChanged += EditTextChanged;
			toText.FocusChange += EditTextFocus;
			toText.AfterTextChanged += EditTextChanged;
			routeButton.Click += Route;
			// The route buttons stay disabled until ItemClick finds both fields tagged.
			routeButton.Enabled = false;
			routeLiftButton.Click += Route;
			routeLiftButton.Enabled = false;
			return v;
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			bar.Render("DIRECTIONS", null, null, null, Android.Graphics.Color.Black);
		}

		class DirectionsTag : Java.Lang.Object
		{
			public readonly DirectionsItem Item;
			public DirectionsTag(DirectionsItem item)
			{
				this.Item = item;
			}
		}

		/// <summary>
		/// Waits for a position fix behind a non-cancelable progress dialog, then opens the map
		/// from that location. Route creates one instance per request, and it holds the activity,
		/// destination and path type until a callback arrives.
		/// </summary>
		class DirectionsLocation : Java.Lang.Object, IGetLocationCallback
		{
			FragmentActivity activity;
			ProgressDialog progress;
			IDestination end;
			SymevoMapAPIPathType pathType;

			public DirectionsLocation()
			{
			}

			public void RouteTo(FragmentActivity activity, IDestination end, SymevoMapAPIPathType pathType)
			{
				this.activity = activity;
				this.end = end;
				this.pathType = pathType;
				progress = new ProgressDialog(activity);
				progress.SetMessage(activity.Resources.GetText(Resource.String.WaitingForCurrentLocation));
				progress.SetCancelable(false);
				progress.Show();
				BraretiaService.Instance.SymevoMobileAPI.GetCurrentLocation(this);
			}

			void IGetLocationCallback.LocationFound(ILocation location)
			{
				// Posts the dialog and fragment work to the UI thread.
				activity.RunOnUiThread(() => {
					progress.Dismiss();
					activity.Show(new MapFragment(location, end, pathType));
				});
			}

			void IGetLocationCallback.LocationError(string s)
			{
				activity.RunOnUiThread(() => {
					progress.Dismiss();
					activity.ShowAlert(BraretiaService.Instance.GetCurrentLocationError(s));
				});
			}
		}

		class DirectionsItem
		{
			public IIdFor StoreId;
			public bool IsCurrentLocation;
			public string Title;
		}

		class DirectionsAdapter : BasicListAdapter<DirectionsItem>
		{
			public DirectionsAdapter(Context context, System.Collections.Generic.IEnumerable<DirectionsItem> items) : base(context, items, Render)
			{
			}

			static void Render(DirectionsItem di, BasicListHolder holder)
			{
				holder.TitleView.SetText(di.Title);
				holder.DetailView.Visibility = ViewStates.Gone;
				holder.ImageView.Visibility = ViewStates.Gone;
				holder.AccessoryView.Visibility = ViewStates.Gone;
			}
		}

        void Route(object sender, EventArgs args)
        {
        	var from = fromText.Tag as DirectionsTag;
        	var to = toText.Tag as DirectionsTag;
        	// Route reads the tags rather than the typed text, so typing without picking an item
        	// leaves the earlier choice in place.
        	var end = BraretiaService.Instance.SymevoMobileAPI.GetTenantByObjectID(to.Item.StoreId);
        	if (from.Item.IsCurrentLocation)
        	{
        		// Positioning support is checked before the wait dialog appears. Without it, an
        		// alert is shown and no route starts.
        		if(!BraretiaService.Instance.SymevoMobileAPI.HardwareSupportsPositioning())
        		{
        			Activity.ShowAlert(Resource.String.LocationDisabled);
        			return;
        		}
        		// The lift button selects the accessible path type, and the plain route button
        		// selects the default one.
        		new DirectionsLocation().RouteTo(Activity, end, sender == routeLiftButton ? SymevoMapAPIPathType.PathtypeAccessible : SymevoMapAPIPathType.PathtypeDefault);
        	}
        	else {
        		var start = BraretiaService.Instance.SymevoMobileAPI.GetTenantByObjectID(from.Item.StoreId);
        		Activity.Show(new MapFragment(start, end, sender == routeLiftButton ? SymevoMapAPIPathType.PathtypeAccessible : SymevoMapAPIPathType.PathtypeDefault));
        	}
        }

        void SetDirectionsItem(EditText field, DirectionsItem item)
        {
			field.Tag = new DirectionsTag(item);
			field.SetText(item.Title);
        }

		void HideKeyboard()
		{
			var inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow(View.WindowToken, HideSoftInputFlags.None);
		}

        void EditTextFocus(object sender, View.FocusChangeEventArgs args)
        {
        	if (args.HasFocus == false)
        		return;
			// If the list is already open, moving focus to the other field keeps the current
			// filter and the layout of the fields.
			if (list.Visibility == ViewStates.Visible)
				return;
        	list.Visibility = ViewStates.Visible;
			// && binds tighter than ||, so Current Location is offered only for the from field,
			// while tenants are offered for both fields.
			adapter.Filter(x => sender == fromText && x.IsCurrentLocation || !x.IsCurrentLocation);
			routeButton.Visibility = ViewStates.Gone;
			routeLiftButton.Visibility = ViewStates.Gone;
			travelTextView.Visibility = ViewStates.Gone;
			// Only the focused field's wrapper stays visible while the user is picking.
			fromTextWrapper.Visibility = sender == fromText ? ViewStates.Visible : ViewStates.Gone;
			toTextWrapper.Visibility = sender == toText ? ViewStates.Visible : ViewStates.Gone;
			activeField = sender as EditText;
		}

        void EditTextChanged(object sender, Android.Text.AfterTextChangedEventArgs args)
        {
			var editText = sender as EditText;
        	// Matches a case-insensitive substring of the title together with the same from-field
        	// rule. SetText in ItemClick also fires this handler, and EditTextFocus resets the
        	// filter when the list opens again.
        	adapter.Filter(x => x.Title.ToLower().Contains(editText.Text.ToLower())
				&& (sender == fromText && x.IsCurrentLocation || !x.IsCurrentLocation)
			);
        }

        void ItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
			// args.Position indexes the adapter's current filtered items.
			SetDirectionsItem(activeField as EditText, adapter[args.Position]);
			// fromText is tagged from the start, so in practice the buttons appear once the to
			// field has a pick.
			var showButton = fromText.Tag != null && toText.Tag != null;
			routeButton.Visibility = showButton ? ViewStates.Visible : ViewStates.Gone;
			routeButton.Enabled = showButton;
			routeLiftButton.Visibility = showButton ? ViewStates.Visible : ViewStates.Gone;
			routeLiftButton.Enabled = showButton;
			travelTextView.Visibility = showButton ? ViewStates.Visible : ViewStates.Gone;
			list.Visibility = ViewStates.Gone;
			fromTextWrapper.Visibility = ViewStates.Visible;
			toTextWrapper.Visibility = ViewStates.Visible;
			fromText.ClearFocus();
			toText.ClearFocus();
			HideKeyboard();
        }
         
		public override void OnResume()
		{
			base.OnResume();
			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause()
		{
			// Tracking stops before base.OnPause, the reverse of OnResume, which starts it after
			// base.OnResume.
			EasyTracker.GetInstance(Activity).FragmentStop(this);
			base.OnPause();
		}
	}

}
