/*
 * Shows a list of stores from the mobile API in one of five modes (my stores, by name, by
 * category, one category's stores, product search), chosen by storesType and switched by three
 * bottom buttons in the host's title bar. OnCreateView builds the views and buttons and calls
 * RenderContent, which picks each mode's list source and reloads the adapter. RenderTitlebar
 * stores two closures, RerenderTitleBar and HideShowBottomBar, that the back button, button
 * clicks, search focus and category taps call later. Typing in the search box filters the loaded
 * rows in Name mode or runs a product keyword query in Product mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Base;
using System.Reactive.Linq;
using Symevo.Mapp.Api.Interfaces;
using Google.Analytics.Tracking;

namespace BRARETIA
{
	public class StoresFragment : Fragment, IFragmentWithTitleBar, IFragmentWithCustomConstructor, IFragmentWithInternalBackButton, View.IOnTouchListener
	{
	/// <summary>
	/// Starts in Name mode with no initial text.
	/// </summary>
	public StoresFragment() 
		: this(StoresType.Name)
	{
	}

	/// <summary>
	/// initialText holds a category ExtID in CategoryDetail mode, where RenderContent looks the
	/// category up by it.
	/// </summary>
	public StoresFragment(StoresType storesType, string initialText = null)
	{
		this.storesType = storesType;
		this.initialText = initialText;


		// Titles are delegates so the CategoryDetail title reads categoryName when the bar is
		// rendered; categoryName is still null at construction and is only set by
		// ListStoresInCategory.
		titles = new Dictionary<StoresType, Func<string>> 
			{
				{StoresType.MyStores, () => "MY STORES"},
				{StoresType.Name, () => "STORES"},
				{StoresType.Category, () => "CATEGORIES"},
				{StoresType.CategoryDetail, () => categoryName},
				{StoresType.Product, () => "PRODUCTS"},
			};
	
	}

	string initialText;
	string categoryName;
	ISymevoMobileAPI mapAPI;
	Button bottomNameButton;
	Button bottomCategoryButton;
	Button bottomProductButton;
	StoresType storesType = StoresType.Name;

	StoresAdapter adapter;

	View searchView;
	EditText searchText;

	/// <summary>
	/// Before the view exists searchText is null and the factory reuses the constructor arguments.
	/// Afterwards Name and Product pass the current search text, CategoryDetail passes the category
	/// ExtID, and MyStores and Category pass null.
	/// </summary>
	Func<Fragment> IFragmentWithCustomConstructor.Constructor()
	{
		if (searchText == null) {
			return () => new StoresFragment (storesType, initialText);
		} else {
			string text = null;

			switch (storesType) {
			case StoresType.Name:
			case StoresType.Product:
				text = searchText.Text;
				break;
			case StoresType.CategoryDetail:
				text = initialText;
				break;
			}

			return () => new StoresFragment (storesType, text);
		}
	}

	/// <summary>
	/// Wraps the mode in a Java object so it can be stored in a button's Tag and read back in
	/// BottomButtonClick.
	/// </summary>
	class StoresTagHolder : Java.Lang.Object
	{
		public readonly StoresType StoresType;
		public StoresTagHolder(StoresType type)
		{
			StoresType = type;
		}
	}

	/// <summary>
	/// From a category's store list, back returns to the category list and consumes the press; in
	/// every other mode it returns false so the host handles back.
	/// </summary>
	bool IFragmentWithInternalBackButton.TryHandleBackButton ()
	{
		if (storesType == StoresType.CategoryDetail) {
			storesType = StoresType.Category;
			RenderContent ();
			RerenderTitleBar (bottomCategoryButton);
			return true;
		} else {
			return false;
		}
	}

	public enum StoresType
	{
		MyStores,
		Name,
		Category,
		CategoryDetail,
		Product,
		}

	/// <summary>
	/// Both stay null until RenderTitlebar assigns them, and in MyStores mode they are never
	/// assigned.
	/// </summary>
	Action<Button> RerenderTitleBar = null;
	Action<bool> HideShowBottomBar = null;

	public override Android.Views.View OnCreateView (Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
	{
		var view = inflater.Inflate (Resource.Layout.StoresFragmentLayout, container, false);
		view.SetOnTouchListener (this);

		var listView = view.FindViewById<ListView> (Resource.Id.list);

		searchView = view.FindViewById<View> (Resource.Id.storesSearchBoxFrame);
		searchText = view.FindViewById<EditText> (Resource.Id.storesSearchBoxText);
		var progressView = view.FindViewById<View> (Resource.Id.progressBar);

		//search text
		searchText.AfterTextChanged += SearchTextChanged;
		searchText.FocusChange += SearchTextFocus;
		// Enter hides the keyboard and clears focus, which fires SearchTextFocus and brings the
		// bottom buttons back; other keys are marked unhandled so the EditText still receives
		// them.
		searchText.KeyPress += (object sender, View.KeyEventArgs e) => {
			if (e.KeyCode == Keycode.Enter) {
				var imm = (InputMethodManager) Activity.GetSystemService(Context.InputMethodService);
				imm.HideSoftInputFromWindow(View.WindowToken, 0);
				searchText.ClearFocus();
			} else {
				e.Handled = false;
			}

		};
		//adapt
		progressView.Visibility = ViewStates.Visible;
		mapAPI = BraretiaService.Instance.SymevoMobileAPI;
		progressView.Visibility = ViewStates.Gone;

		// StoresAdapter's constructor does not use the list argument; rows only arrive through
		// ReloadContent.
		listView.Adapter = adapter = new StoresAdapter (Activity, new List<StoresItem> (), StoresAdapter.Render);
		listView.ItemClick += ItemClick;
		listView.SetOnTouchListener(this);

		// Each button carries the mode it switches to; the selected one is disabled so it cannot
		// be clicked again. The Name button also counts as selected in MyStores mode.
		bottomNameButton = (Button) inflater.Inflate (Resource.Layout.bottomButtonLayout, container, false);
		bottomNameButton.SetText ("NAME");
		bottomNameButton.Selected = (storesType == StoresType.Name || storesType == StoresType.MyStores);
		bottomNameButton.Enabled = ! bottomNameButton.Selected;
		bottomNameButton.Tag = new StoresTagHolder (StoresType.Name);
		bottomNameButton.Click += BottomButtonClick;

		bottomCategoryButton = (Button) inflater.Inflate (Resource.Layout.bottomButtonLayout, container, false);
		bottomCategoryButton.SetText ("CATEGORY");
		bottomCategoryButton.Selected = (storesType == StoresType.Category || storesType == StoresType.CategoryDetail);
		bottomCategoryButton.Enabled = ! bottomCategoryButton.Selected;
		bottomCategoryButton.Tag = new StoresTagHolder (StoresType.Category);
		bottomCategoryButton.Click += BottomButtonClick;

		bottomProductButton = (Button) inflater.Inflate (Resource.Layout.bottomButtonLayout, container, false);
		bottomProductButton.SetText ("PRODUCT");
		bottomProductButton.Selected = storesType == StoresType.Product;
		bottomProductButton.Enabled = ! bottomProductButton.Selected;
		bottomProductButton.Tag = new StoresTagHolder (StoresType.Product);
		bottomProductButton.Click += BottomButtonClick;		

		// RenderContent recomputes Selected and Enabled for all three buttons from storesType.
		RenderContent ();
		return view;
	}


		#region "Mobile Keyboard Focus "

	/// <summary>
	/// Attached to the root and the list: any touch while the search box has focus hides the
	/// keyboard. Returning false lets the touch continue to scrolling and item clicks.
	/// </summary>
	public bool OnTouch(View v, MotionEvent e){
		if (searchText.HasFocus)
		{
			var imm = (InputMethodManager) Activity.GetSystemService(Context.InputMethodService);
			imm.HideSoftInputFromWindow(View.WindowToken, 0);
			searchText.ClearFocus();
		}
		return false;
	}
		#endregion

	public override void OnDestroyView () {
			base.OnDestroyView ();
		mapAPI = null;
	}

	/// <summary>
	/// MyStores shows only a title with no bottom buttons and returns before the closures are
	/// created.
	/// </summary>
	public void RenderTitlebar(MainActivity.ITitleBar bar) {
		if (storesType == StoresType.MyStores) {
			bar.Render (titles [storesType] ());
			return;
		}

		Android.Views.View[] buttons = new Android.Views.View[]{bottomNameButton, bottomCategoryButton, bottomProductButton};

		// The title is read from titles on every call, so it follows the current storesType; the
		// clicked button becomes the only selected, disabled one.
		RerenderTitleBar = (clicked) => {
			bar.Render (titles [storesType] (), bottomButtons: buttons);
			foreach (var b in buttons) {
				b.Enabled   = b != clicked;
				b.Selected  = b == clicked;
			}
		};

		// Redraws the title with or without the buttons but leaves their selection untouched.
		HideShowBottomBar = (show) => {
			bar.Render (titles [storesType] ()
				, bottomButtons: show ? buttons : null);
		};

		// Picks the button RenderContent marked selected, falling back to the Name button if none
		// is selected.
		RerenderTitleBar (
			buttons
				.Where (a => a.Selected)
				.DefaultIfEmpty (bottomNameButton)
				.Cast<Button> ()
				.First ()
		);

	}

	/// <summary>
	/// A row is a heading (IsHeadingRow), a category (Category set) or a store (Store set); Image
	/// loads the picture only when the row is drawn.
	/// </summary>
	public class StoresItem {
		public IGroup Category;
		public IDestination Store;
		public string Title;
		public Action<ImageView> Image;
		public bool IsHeadingRow;
	}

	public class StoresAdapter : BasicListAdapter<StoresItem> {

		/// <summary>
		/// all_items is the full set from ReloadContent; items is the visible subset served by the
		/// indexer and Count.
		/// </summary>
		List<StoresItem> all_items = new List<StoresItem> ();
		List<StoresItem> items = new List<StoresItem> ();

		public StoresAdapter(Context context, IList<StoresItem> items, Action<StoresItem, BasicListHolder> render)   
			: base(context, new List<StoresItem> (), render  )
		{
		}

		public override int ViewTypeCount {
			get {
				// Two view types, heading (0) and normal (1), matching GetItemViewType so recycled
				// views are not mixed between layouts.
				return 2;
			}
		}

		public override StoresItem this[int index] {
			get { return items [index]; }
		}

		public override int Count {
			get { return (items.Count ); }
		}

		/// <summary>
		/// Rows without a Store act as headings, and a heading is added only before the first
		/// matching store after it, so letters with no match disappear. Example: [A, Apple, Avon,
		/// B, Boots] with "OO" gives [B, Boots]. The match is a case-insensitive substring, so an
		/// empty string keeps everything.
		/// </summary>
		public void FilterStoreResults(string s)
		{
			StoresItem heading = null;

			items.Clear();
			foreach(var i in all_items)
			{
				if (i.Store == null)
				{
					heading = i;
				}
				else if (i.Title.ToLowerInvariant().Contains(s.ToLowerInvariant()) == true )
				{
					if (heading != null)
					{
						items.Add(heading);
						heading = null;
					}
					items.Add(i);
				}
			}

			NotifyDataSetChanged();
		}

		/// <summary>
		/// Replaces the full set and makes all of it visible.
		/// </summary>
		public override void ReloadContent (IEnumerable<StoresItem> new_items)
		{
			all_items.Clear ();
			all_items.AddRange (new_items);

			items.Clear ();
			items.AddRange (all_items);
			NotifyDataSetChanged ();
		}

		/// <summary>
		/// Applies the predicate to every row, headings included, with no heading grouping.
		/// </summary>
		public override void Filter (Func<StoresItem, bool> filter)
		{
			items.Clear ();
			items.AddRange (all_items.Where (x => filter (x)));
			NotifyDataSetChanged ();
		}

		/// <summary>
		/// Heading rows are inflated fresh each time and convertView is ignored; other rows use the
		/// base adapter's view.
		/// </summary>
		public override Android.Views.View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			if (!IsHeadingRow (position)) {
				return base.GetView (position, convertView, parent);
			}
			var view = LayoutInflater.From (context).Inflate (resource_heading, parent, false);

			var holder = new BasicListHolder {
				TitleView = view.FindViewById<TextView> (Resource.Id.listItemHeading)
			};

			holder.TitleView.SetText(this[position].Title);

			return view;
		}		

		/// <summary>
		/// Only stores show an image; stores and categories show the accessory view. The detail
		/// line shows the level name of the first destination location that has a level, and stays
		/// hidden if none does.
		/// </summary>
		public static void Render(StoresItem si, BasicListHolder holder) {
			holder.TitleView.SetText(si.Title);

			holder.ImageView.Visibility = si.Store != null ? ViewStates.Visible : ViewStates.Gone;
			holder.AccessoryView.Visibility = (si.Store != null) || si.Category != null ? ViewStates.Visible : ViewStates.Gone;

			holder.DetailView.Visibility = ViewStates.Gone;
			if (si.Store != null) {
				foreach (var dl in si.Store.DestinationLocations) {
					if (dl.Location != null && dl.Location.Level != null) {
						holder.DetailView.SetText(dl.Location.Level.LongName);
						holder.DetailView.Visibility = ViewStates.Visible;
						break;
					}
				}
			}

			if (si.Image != null) {
				si.Image (holder.ImageView);
			}
		}

		bool IsHeadingRow(int position) {
			return this[position].IsHeadingRow;
		}

		public override bool IsEnabled(int position) {
			return ! IsHeadingRow (position) 
			       || (this [position].Store == null);
		}

		/// <summary>
		/// Returning false makes the ListView ask IsEnabled for each row.
		/// </summary>
		public override bool AreAllItemsEnabled() {
			return false;
		}

		public override int GetItemViewType(int position) 
		{
			return IsHeadingRow (position) ? 0 : 1;
		}

		static int resource_heading = Resource.Layout.StoresHeadingLayoutGrouped;
	}

	Dictionary<StoresType, Func<string>> titles;

	/// <summary>
	/// Yields one heading row titled with the group key, followed by the group's items.
	/// </summary>
	IEnumerable<StoresItem> GroupHeadings(Tuple<string, IEnumerable<StoresItem>> group) {
		yield return new StoresItem {
			Title = group.Item1,
			IsHeadingRow = true
		};
		foreach(var i in group.Item2) {
			yield return i;
		}
	}

	/// <summary>
	/// Clears all selections, marks the current mode's button, then disables exactly the selected
	/// one. In Name mode titles are sorted and grouped by upper-cased first letter (an empty title
	/// goes under an empty key): "avon", "Apple", "Boots" gives heading A, then Apple and avon,
	/// then heading B, then Boots. Product mode starts empty until text is typed.
	/// </summary>
	void RenderContent() {
		IEnumerable<StoresItem> l = Enumerable.Empty<StoresItem>();

		bottomNameButton.Selected = false;
		bottomCategoryButton.Selected = false;
		bottomProductButton.Selected = false;

		switch (storesType) {
		case StoresType.MyStores:
			searchView.Visibility = ViewStates.Gone;
			bottomNameButton.Selected = true;
			l = ListMyStores().OrderBy (x => x.Title);
			break;
		case StoresType.Name:
			searchView.Visibility = ViewStates.Visible;
			bottomNameButton.Selected = true;
			l = ListByName().OrderBy (x => x.Title)
				.GroupBy(x => string.IsNullOrEmpty(x.Title) ? string.Empty : x.Title.Substring(0,1).ToUpperInvariant() , x => x, (k, vs) => Tuple.Create(k, vs))
				.SelectMany(x => GroupHeadings(x));
			break;
		case StoresType.Category:
			searchView.Visibility = ViewStates.Gone;
			bottomCategoryButton.Selected = true;
			l = ListByCategory ().OrderBy (x => x.Title);
			break;
		case StoresType.CategoryDetail:
			searchView.Visibility = ViewStates.Gone;
			bottomCategoryButton.Selected = true;

			// If no category matches initialText the list stays empty; otherwise
			// ListStoresInCategory also updates the mode, name and ExtID.
			var c = mapAPI.GetCategoryByExtID (initialText).FirstOrDefault ();
			if (c != null) {
				l = (ListStoresInCategory (c));
			}
			break;
		case StoresType.Product:
			searchView.Visibility = ViewStates.Visible;
			bottomProductButton.Selected = true;
			break;
		}

		bottomNameButton.Enabled = ! bottomNameButton.Selected;
		bottomCategoryButton.Enabled = ! bottomCategoryButton.Selected;
		bottomProductButton.Enabled = ! bottomProductButton.Selected;

		adapter.ReloadContent (l);
	}

	/// <summary>
	/// Keeps only tenants whose ExtID is among the saved store IDs.
	/// </summary>
	IEnumerable<StoresItem> ListMyStores() {
		var mine = BraretiaService.Instance.MyStoreIDs;

		return ListByName(x => mine.Any(y => y == x.ExtID));
	}

    /// <summary>
    /// Every tenant becomes a store row; its Image closure fetches the bitmap when the row renders
    /// and disposes it after setting it on the view.
    /// </summary>
    IEnumerable<StoresItem> ListByName(Func<IDestination, bool> where = null) {
        IEnumerable<IDestination> x = mapAPI.AllTenants;
        if (where != null) {
            x = x.Where(where);
        }
        return x.Select(a => new StoresItem {
            Store = a, 
            Title = a.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID),
            Image = (view) => {
                using (var bitmap = mapAPI.GetStoreImageForTenantByObjID(a.ObjectID))
                    view.SetImageBitmap(bitmap);
            }
        });
    }

    /// <summary>
    /// Reads the category page with ExtID "CategoryList"; each of its groups becomes a category
    /// row, or the list is empty if the page is missing.
    /// </summary>
    IEnumerable<StoresItem> ListByCategory() {

        var page = mapAPI.GetCategoryListByExtID ("CategoryList").FirstOrDefault ();
		if (page == null) {
			return Enumerable.Empty<StoresItem> ();
		}
		var list = from cat in page.Groups
		           select new StoresItem { 
			           Category = cat, 
			           Title = cat.GetDisplayNameForLanguage (mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID)
		           };
		return list;
	}

	/// <summary>
	/// The assignments run on call, before the query is enumerated, so the title, the back button
	/// and Constructor see CategoryDetail at once. Stores are sorted by display name.
	/// </summary>
	private IEnumerable<StoresItem> ListStoresInCategory(IGroup category) {
		storesType = StoresType.CategoryDetail;
		categoryName = category.GetDisplayNameForLanguage (mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
		initialText = category.ExtID;

		var stores = from a in category.Destinations
			orderby a.GetDisplayNameForLanguage (mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID)
				select new StoresItem { 
					Store = a, 
					Title = a.GetDisplayNameForLanguage (mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID),
					Image = (view) => {
						using(var bitmap = mapAPI.GetStoreImageForTenantByObjID(a.ObjectID)) 
							view.SetImageBitmap(bitmap);
					}
				};
		return stores;
	}

	/// <summary>
	/// Hides the bottom buttons while the search box has focus and shows them when it loses focus.
	/// </summary>
	void SearchTextFocus(object sender, View.FocusChangeEventArgs args) {
		HideShowBottomBar (! args.HasFocus);
	}

	/// <summary>
	/// The text is trimmed; Name filters the rows already loaded, Product queries the API, and the
	/// other modes ignore typing.
	/// </summary>
	void SearchTextChanged(object sender, Android.Text.AfterTextChangedEventArgs args) {
        var ed = sender as EditText;
        var t = ed.Text.Trim();
		if (storesType == StoresType.Name) {
			StoreSearch (t);
		} else if (storesType == StoresType.Product) {
			ProductSearch (t);
		}
	}

	void StoreSearch(string s) {
		adapter.FilterStoreResults (s);
    }

	/// <summary>
	/// Empty text clears the list. If the keyword query returns no tenants, one "No Results" row is
	/// shown; it has no Store or Category, so ItemClick ignores it.
	/// </summary>
	void ProductSearch(string s) {
		s = s.Trim ();
		if (s == "") {
			adapter.ReloadContent (Enumerable.Empty<StoresItem> ());
			return;
		}

        var stores = (from a in mapAPI.GetTenantsForKeyword(s, true, mapAPI.KEYWORDTYPE_PRODUCT())
		           select new StoresItem { 
			           Store = a, 
			           Title = a.GetDisplayNameForLanguage (mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID),
			           Image = (view) => {
				           using(var bitmap = mapAPI.GetStoreImageForTenantByObjID(a.ObjectID)) 
					           view.SetImageBitmap(bitmap);
			           }
		           });

		var l = from x in stores.DefaultIfEmpty(new StoresItem { Title = "No Results"}) 
			orderby x.Title
				select x;
		
		adapter.ReloadContent (l);
	}

	/// <summary>
	/// A category tap sends an analytics event and loads that category's stores in place, then
	/// redraws the bar so the category's name becomes the title. A store tap opens its detail
	/// fragment.
	/// </summary>
	void ItemClick (object sender, AdapterView.ItemClickEventArgs args) {
		var imm = (InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
		imm.HideSoftInputFromWindow (View.WindowToken, 0);

        var si = adapter[args.Position];
        if (si.Category != null) {
			EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent(
				"Store",  // category
				"Tap",    // action
				si.Category.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID), 
				null).Build());

            adapter.ReloadContent(ListStoresInCategory(si.Category));
			RerenderTitleBar (bottomCategoryButton);

		} else if (si.Store != null) {
			Activity.Show (new StoreDetailFragment (si.Store));
		}
	}

	/// <summary>
	/// The mode is set before RerenderTitleBar so the new title shows, and initialText is cleared
	/// so an old category ExtID does not carry over.
	/// </summary>
	void BottomButtonClick(object sender, EventArgs args) {
		var b = sender as Button;
		var tag = b.Tag as StoresTagHolder;
		storesType = tag.StoresType;
		initialText = null;

		RerenderTitleBar(b);
		RenderContent();
	}

		#region "GOOGLE ANALYTICS"

		/// <summary>
		/// Analytics start and stop are paired with resume and pause.
		/// </summary>
		public override void OnResume ()
		{
			base.OnResume ();

			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause ()
		{
			EasyTracker.GetInstance(Activity).FragmentStop(this);

			base.OnPause ();
		}

		#endregion

    }
}
