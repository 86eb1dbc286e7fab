/*
 * A dialog for picking a store from all map tenants. It lists the tenants alphabetically under
 * letter headings, filters the list as the search text changes, and reports the chosen store to
 * its target fragment. When the target implements the selection callback, the search box starts
 * with the target's store text, and the same callback later receives the chosen store's title and
 * external ID. The soft keyboard is hidden on Enter, when the list is touched, and on selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.OS;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Base;
using Symevo.Mapp.Api.Interfaces;

using Android.Support.V4.Content;
using Android.Support.V4.App;

using Google.Analytics.Tracking;

namespace BRARETIA
{
	public partial class StoreSelectionDialogFragment : global::Android.Support.V4.App.DialogFragment, View.IOnTouchListener
	{
		EditText searchText;
		StoresSelectionAdapter adapter;

		public StoreSelectionDialogFragment() : base() { }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.SearchStoresLayout, container, false);

			searchText = (EditText)view.FindViewById(Resource.Id.SearchStoresTextBox);
			if (TargetFragment is IStoreSelectionCallBack)
				searchText.SetText(((IStoreSelectionCallBack)TargetFragment).StoreNameText);

			view.FindViewById<ImageButton>(Resource.Id.SearchStoreCloseBtn).Click += (sender, e) => Dismiss();

			searchText.AfterTextChanged += SearchTextChanged;
			// Other keys are marked unhandled so they still reach the text box. Enter only hides
			// the keyboard and drops focus.
			searchText.KeyPress += (sender, e) => { if (e.KeyCode == Keycode.Enter) { var inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService); inputManager.HideSoftInputFromWindow(this.View.WindowToken, HideSoftInputFlags.None); searchText.ClearFocus(); } else { e.Handled = false; } };

			var listView = view.FindViewById<ListView>(Resource.Id.SearchStoresListView);
			// The adapter starts empty; content is loaded below once the tenant list is built.
			listView.Adapter = adapter = new StoresSelectionAdapter(Activity, new List<StoresFragment.StoresItem>());
			listView.ItemClick += ItemClick;
			listView.SetOnTouchListener(this);

			{ 
				var mapAPI = BraretiaService.Instance.SymevoMobileAPI;
  
				// Tenants are sorted by display name and grouped on the upper-cased first letter,
				// and each group gets a heading row first, so "apple" and "Acme" fall under one
				// "A" heading; a tenant with an empty or missing name goes under an empty heading.
				var byLetter = from x in (from x in mapAPI.AllTenants
										  select new StoresFragment.StoresItem
				{
					Store = x,
					Title = x.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID),
					Image = v =>
					{
						using (var img = mapAPI.GetStoreImageForTenantByObjID(x.ObjectID))
						{
							v.SetImageBitmap(img);
						}
					}
				}).OrderBy(x => x.Title).GroupBy(x => string.IsNullOrEmpty(x.Title) ? string.Empty : x.Title.Substring(0, 1).ToUpperInvariant(), x => x, (k, vs) => Tuple.Create(k, vs)) select GroupHeadings(x);
				// Flattens the groups into one list in which each heading row precedes its stores.
				adapter.ReloadContent(byLetter.SelectMany(x => x));

				// Applies any prefilled search text to the freshly loaded list. The null event
				// argument is harmless because the handler reads only the sender.
				SearchTextChanged(searchText, null);

				return view;
			}
		}

		IEnumerable<StoresFragment.StoresItem> GroupHeadings(Tuple<string, IEnumerable<StoresFragment.StoresItem>> group)
		{
			var head = new StoresFragment.StoresItem()
			{
				Title = group.Item1,
				IsHeadingRow = true,
			};

			// Heading rows carry no Store, which is how ItemClick ignores taps on them.
			yield return head;

			foreach (var item in group.Item2)
				yield return item;
		}

		public override void OnResume()
		{
			base.OnResume();

			searchText.RequestFocus();
		}

		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			var res = base.OnCreateDialog(savedInstanceState);

			return res;
		}

		private void SearchTextChanged(object sender, global::Android.Text.AfterTextChangedEventArgs args)
		{
			var s = sender as EditText;

			// Leading and trailing spaces are trimmed before the adapter filters, so a query of "
			// Acme " filters as "Acme".
			adapter.FilterStoreResults(s.Text.Trim());
		}

		public bool OnTouch(View v, MotionEvent e)
		{
			if (searchText.HasFocus)
			{
				var inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
				inputManager.HideSoftInputFromWindow(this.View.WindowToken, HideSoftInputFlags.None);
				searchText.ClearFocus();
			}

			// Returning false lets the list still scroll and handle item clicks after the keyboard
			// is dismissed.
			return false;
		}

		void ItemClick(object sender, AdapterView.ItemClickEventArgs args)
		{
			var item = adapter[args.Position];

			if (item.Store == null)
				return;

			var inputManager = (InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
			inputManager.HideSoftInputFromWindow(this.View.WindowToken, HideSoftInputFlags.None);

			// Without a callback target, the dialog stays open after a tap.
			if (TargetFragment is IStoreSelectionCallBack)
			{
				((IStoreSelectionCallBack)TargetFragment).StoreSelectionCallBack(item.Title, item.Store.ExtID);
				Dismiss();
			}
		}

		partial class StoresSelectionAdapter : StoresFragment.StoresAdapter
		{
			public StoresSelectionAdapter(Context context, IList<StoresFragment.StoresItem> items) : base(context, items, RenderWithoutAccessoryView)
			{
			}

			static void RenderWithoutAccessoryView(StoresFragment.StoresItem si, BasicListHolder holder)
			{
				Render(si, holder);
				// Uses the same row rendering as the stores list but removes the accessory view.
				holder.AccessoryView.Visibility = ViewStates.Gone;
			}
		}
	}
}
