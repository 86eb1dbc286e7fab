/*
 * Hosts the main screen, which has these parts: a drawer layout with a left navigation menu and a
 * right account menu, five action bar buttons, a title bar that other code fills through
 * ITitleBar, a search panel inside the left drawer, and a no-connection banner.
 * WillUnshowCurrentFragment and DidShowFragment report fragment changes to a Navigation object,
 * and Back and logout use that history to choose the fragment to return to. A receiver created in
 * OnCreate listens for connectivity broadcasts and local login and logout broadcasts. It refreshes
 * the banner, the drawer locks and, on logout, the visible fragment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V4.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using braretia.core;
using Google.Analytics.Tracking;

namespace BRARETIA {
	[Activity (Theme = "@style/Theme.Main", MainLauncher = false, NoHistory = false)]
	public class MainActivity : global::Android.Support.V4.App.FragmentActivity {

		private DrawerLayout drawer;
		private View left_menu_drawer;
		private View right_menu_drawer;
		private bool drawers_locked;
		private ListView left_menu;
		private ListView right_menu;
		private View noconnection;
		private MainTitleBar titleBar;
		private ImageButton actionbarLeftButton;
		private ImageButton actionbarMidLeftButton;
		private ImageButton actionbarMidMidButton;
		private ImageButton actionbarMidRightButton;
		private ImageButton actionbarRightButton;
		private MainBroadcastReceiver broadcastReceiver;
		private View searchView;
		private ImageButton searchIconButton;
		private ImageButton searchCancelButton;
		private EditText searchText;
		private ListView searchListView;
		private View searchProgressView;
		private SearchAdapter searchAdapter;
		
		/// <summary>
		/// Hides the base property with a typed view of it; the `as` cast yields null if the
		/// application object is not a BraretiaApplication.
		/// </summary>
		public BraretiaApplication Application {
			get { return base.Application as BraretiaApplication; }
		}

		/// <summary>
		/// Per-activity fragment history, read by OnBackPressed and LoginStatusChanged and written
		/// through WillUnshowCurrentFragment and DidShowFragment.
		/// </summary>
		private Navigation Navigation = new Navigation();
		

		protected override void OnCreate (Bundle bundle)
		{
			BraretiaService.Instance.GetSymevoMobileAPI(this);

			RequestedOrientation = global::Android.Content.PM.ScreenOrientation.Portrait;
			// Installed before SetContentView so that the views inflated from the layout pass
			// through TypefaceFactory. Android lets a LayoutInflater's factory be set only once.
			global::Android.Views.LayoutInflater.From(this).Factory = new TypefaceFactory();

			// set the activity content from a layout resource  
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.MainActivity);

			noconnection = FindViewById(Resource.Id.main_alert_noconnection);
			// The receiver registers itself in its constructor, so it starts listening here;
			// OnDestroy undoes both of its registrations.
			broadcastReceiver = new MainBroadcastReceiver(this);

			drawer = FindViewById<DrawerLayout>(Resource.Id.main_drawer_layout);
			drawer.DrawerOpened += DrawerOpenedHandler;
			titleBar = new MainTitleBar(
				FindViewById(Resource.Id.main_toolbar),
				FindViewById<ViewGroup>(Resource.Id.main_toolbar_bottom)
			);
			// Routes the title bar's back arrow through OnBackPressed, so open drawers,
			// fragment-internal back handling and the navigation history all apply to it as they
			// do to the hardware key.
			titleBar.BackButton.Click += (s, e) => OnBackPressed();

			left_menu_drawer = FindViewById (Resource.Id.left_drawer);
			right_menu_drawer = FindViewById (Resource.Id.right_drawer);
			left_menu = FindViewById<ListView> (Resource.Id.left_menu);
			right_menu = FindViewById<ListView>(Resource.Id.right_menu);
			CreateLeftMenu (left_menu);
			CreateRightMenu (right_menu);

			actionbarLeftButton = FindViewById<ImageButton>(Resource.Id.main_actionbar_left);
			actionbarMidLeftButton = FindViewById<ImageButton>(Resource.Id.main_actionbar_middle_left);
			actionbarMidMidButton = FindViewById<ImageButton>(Resource.Id.main_actionbar_middle);
			actionbarMidRightButton = FindViewById<ImageButton>(Resource.Id.main_actionbar_middle_right);
			actionbarRightButton = FindViewById<ImageButton>(Resource.Id.main_actionbar_right);
			// All five action bar buttons share one handler, which tells them apart by comparing
			// the sender reference.
			actionbarLeftButton.Click += MainMenuClick;
			actionbarMidLeftButton.Click += MainMenuClick;
			actionbarMidMidButton.Click += MainMenuClick;
			actionbarMidRightButton.Click += MainMenuClick;
			actionbarRightButton.Click += MainMenuClick;

			searchView = FindViewById<View>(Resource.Id.search_view);
			searchIconButton = FindViewById<ImageButton>(Resource.Id.search_icon_button);
			searchCancelButton = FindViewById<ImageButton>(Resource.Id.search_cancel_button);
			searchText = FindViewById<EditText>(Resource.Id.search_text);
			searchListView = FindViewById<ListView>(Resource.Id.search_list_view);
			searchProgressView = FindViewById<View>(Resource.Id.search_progressbar);

			searchCancelButton.Click += SearchCancel;
			searchListView.ItemClick += SearchItemClick;
			searchText.FocusChange += SearchTextFocus;
			searchText.AfterTextChanged += SearchTextChanged;
			noconnection.Click += HideConnectionAlert;
			// The adapter is also kept in a field because SearchTextChanged reloads it and
			// SearchItemClick reads rows back from it.
			searchListView.Adapter = searchAdapter = new SearchAdapter(this);

			// Puts the search panel into its collapsed state and sets the left drawer's normal
			// width; the handler ignores its sender and args, so nulls are fine.
			SearchCancel(null, null);
			// Runs after SearchCancel because it re-locks the right drawer when nobody is signed in;
			// the other order would leave it unlocked.
			LoginStatusChanged();
			// Sets the banner from the current connection state at startup instead of waiting for
			// a broadcast.
			ConnectionStatusChanged();

			this.Show(new HomeFragment());
		}


		protected override void OnResume ()
		{
			base.OnResume ();
		}


		protected override void OnDestroy ()
		{
			// Two unregister calls match the two registrations made by MainBroadcastReceiver: one
			// on the activity for the system connectivity broadcast and one on
			// LocalBroadcastManager for the login and logout actions.
			UnregisterReceiver (broadcastReceiver);
			LocalBroadcastManager.GetInstance (this).UnregisterReceiver (broadcastReceiver);
			base.OnDestroy ();
		}


		protected override void OnPause ()
		{
			base.OnPause ();
		}


		/// <summary>
		/// Back is handled in priority order: an open drawer is closed first, then the current
		/// fragment may consume the press, then the navigation history supplies an earlier
		/// fragment. Only when all three decline does FragmentActivity's default handling run.
		/// </summary>
		public override void OnBackPressed ()
		{
			if (drawer.IsDrawerOpen (left_menu_drawer) || drawer.IsDrawerOpen (right_menu_drawer)) {
				drawer.CloseDrawers ();
				return;
			}

			var f = SupportFragmentManager.FindFragmentById(Resource.Id.mainFragment);
			IFragmentWithInternalBackButton fib;

			if (f is IFragmentWithInternalBackButton) {
				fib = f as IFragmentWithInternalBackButton;
				if (fib.TryHandleBackButton()) return;
			}

			// A null result means the history has nothing to go back to; otherwise both tuple
			// parts are passed on to Show.
			var to_frag = Navigation.BackFragment();
			if (to_frag != null) {
				this.Show (to_frag.Item1, to_frag.Item2);
				return;
			}

			base.OnBackPressed();
		}

		public void WillUnshowCurrentFragment() {
			// The container is empty before the first fragment is shown, so nothing is reported in
			// that case.
			var f = SupportFragmentManager.FindFragmentById(Resource.Id.mainFragment);
			if (f != null)
				Navigation.WillUnshowFragment(f);
		}

		public void DidShowFragment(global::Android.Support.V4.App.Fragment fragment) {
			Navigation.DidShowFragment((Fragment)fragment, null);
		}


		/// <summary>
		/// Expands the search panel. The left drawer is widened to the full display width and
		/// locked open, the right drawer is locked closed, and the menu list is swapped for the
		/// results list.
		/// </summary>
		private void SearchTextFocus(object sender, View.FocusChangeEventArgs args) {
			if (!args.HasFocus) return;
			// The icon's Selected state doubles as the "already expanded" flag, so refocusing an
			// open panel does not redo the setup.
			if (searchIconButton.Selected) return;
			left_menu_drawer.LayoutParameters.Width = WindowManager.DefaultDisplay.Width;
			searchIconButton.Selected = true;
			searchCancelButton.Visibility = ViewStates.Visible;
			searchListView.Visibility = ViewStates.Visible;
			searchProgressView.Visibility = ViewStates.Gone;
			left_menu.Visibility = ViewStates.Gone;
			drawer.SetDrawerLockMode(DrawerLayout.LockModeLockedOpen, left_menu_drawer);
			drawer.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, right_menu_drawer);
			searchText.RequestFocus();
			// Runs the query for any text already in the box. A null args value is fine because
			// SearchTextChanged reads only the sender.
			SearchTextChanged(searchText, null);
		}


		private void SearchTextChanged(object sender, AfterTextChangedEventArgs args) {
			// Input is trimmed before the length test. For example, "ab " becomes "ab" (2
			// characters) and clears the list, while "abc" starts a search.
			var text = (sender as EditText).Text.Trim();

			if (text.Length < 3) {
				searchAdapter.ReloadContent(new SearchItem[0]);
				searchProgressView.Visibility = ViewStates.Gone;
			}
			else {
				searchProgressView.Visibility = ViewStates.Visible;
				// Each qualifying change starts its own subscription. Results arrive through the
				// observable and are marshalled to the UI thread before views are touched.
				BraretiaService.Instance.Search(text).Subscribe (x => 
					RunOnUiThread(() => {
						searchProgressView.Visibility = ViewStates.Gone;
						searchAdapter.ReloadContent(RenderableResult(x));
					})
				);
			}
		}



		/// <summary>
		/// A row is either a group header (only Group set) or an entry (Title, ID, TargetType). The
		/// "No Results" placeholder has only a Title, so it has no ID and is disabled.
		/// </summary>
		class SearchItem {
			public string Group;
			public string Title;
			public string ID;
			public braretia.core.SearchItemType TargetType;
		}


		class SearchAdapter : BasicListAdapter<SearchItem> {
			/// <summary>
			/// Indexed by GetItemViewType: 0 selects the entry layout and 1 selects the group
			/// layout.
			/// </summary>
			readonly int[] resource = new int[] {
				Resource.Layout.MainSearchItem,
				Resource.Layout.MainSearchGroup
			};
			readonly LayoutInflater layoutInflater;

			public SearchAdapter (Context context) : base (context, new SearchItem[0], Render)
			{
				layoutInflater = LayoutInflater.From (context);
			}
			
			/// <summary>
			/// Declaring two view types makes ListView hand back recycled views only of the same
			/// type. GetView relies on this because it inflates only when convertView is null.
			/// </summary>
			public override int ViewTypeCount { get { return 2; } }

			public override View GetView (int position, View convertView, ViewGroup parent)
			{
				convertView = convertView ?? layoutInflater.Inflate (resource [GetItemViewType (position)], parent, false);
				return base.GetView (position, convertView, parent);
			}

			private static void Render (SearchItem item, BasicListHolder holder) {
				// Headers have no Title, so their Group text is shown instead.
				holder.TitleView.SetText (item.Title ?? item.Group);
			}

			public override bool IsEnabled (int position)
			{
				// Headers and "No Results" placeholders have no ID, so they cannot be clicked.
				return !String.IsNullOrEmpty (this [position].ID);
			}

			public override bool AreAllItemsEnabled ()
			{
				// Returning false makes ListView ask IsEnabled for each row instead of assuming
				// every row is clickable.
				return false;
			}

			public override int GetItemViewType (int position)
			{
				return String.IsNullOrEmpty (this [position].Group) ? 0 : 1;
			}
		}


		private void SearchItemClick(object sender, AdapterView.ItemClickEventArgs args) {
			// Collapses the panel, hides the keyboard and unlocks the drawers before navigating.
			// SearchCancel does not clear the adapter, so the clicked position still indexes the
			// same row.
			SearchCancel(null, null);

			var item = searchAdapter[args.Position];


			var tracker = EasyTracker.GetInstance (this);
			tracker.Send (MapBuilder.CreateEvent ("Search", "Submit", item.Title, null).Build ());


			// Other target types only collapse the panel and log the event; nothing is shown for
			// them.
			switch (item.TargetType) {
			case SearchItemType.Store:
				this.Show(new StoreDetailFragment(item.ID));
				break;
			case SearchItemType.Event:
				this.Show(new EventDetailFragment(item.ID));
				break;
			case SearchItemType.Offer:
				this.Show(new OfferDetailFragment(item.ID));
				break;
			}
		}
	

		private void SearchCancel(object sender, EventArgs args) {
			// 240 dip is converted to pixels for the current screen density. For example, at
			// density 2.0 this gives 480 px.
			left_menu_drawer.LayoutParameters.Width = (int)TypedValue.ApplyDimension (ComplexUnitType.Dip, 240, Resources.DisplayMetrics);
			searchIconButton.Selected = false;
			searchCancelButton.Visibility = ViewStates.Gone;
			searchListView.Visibility = ViewStates.Gone;
			searchProgressView.Visibility = ViewStates.Gone;
			left_menu.Visibility = ViewStates.Visible;
			// Dropping focus lets the next tap raise a gained-focus event again, which
			// SearchTextFocus needs before it re-expands the panel.
			searchText.ClearFocus();
			HideKeyboard();
			drawer.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, left_menu_drawer);
			drawer.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, right_menu_drawer);
		}

		
		/// <summary>
		/// Lazily yields each of the three groups as a header followed by its rows, or by one "No
		/// Results" row when the group is empty. For example, 2 stores, 0 events and 1 offer give 8
		/// rows: Stores header, 2 stores, Events header, No Results, Offers header, 1 offer.
		/// </summary>
		private IEnumerable<SearchItem> RenderableResult(SearchResult result) {
			yield return new SearchItem { Group = "Stores" };
			foreach (var x in (from x in result.Stores
			                   select new SearchItem { Title = x.Title, ID = x.ID, TargetType = x.Type }).
			          DefaultIfEmpty(new SearchItem { Title = "No Results" })) yield return x;

			yield return new SearchItem { Group = "Events" };
			foreach (var x in (from x in result.Events
			                   select new SearchItem { Title = x.Title, ID = x.ID, TargetType = x.Type }).
			          DefaultIfEmpty(new SearchItem { Title = "No Results" })) yield return x;

			yield return new SearchItem { Group = "Offers" };
			foreach (var x in (from x in result.Offers
			                   select new SearchItem { Title = x.Title, ID = x.ID, TargetType = x.Type }).
			          DefaultIfEmpty(new SearchItem { Title = "No Results" })) yield return x;
		}



		private void HideKeyboard() {
			var imm = (InputMethodManager) GetSystemService(Context.InputMethodService);
			// Uses the drawer's window token because it belongs to the same window as the search
			// field. The flags argument is 0.
			imm.HideSoftInputFromWindow(drawer.WindowToken, 0);
		}


		private void CreateLeftMenu(ListView lv) {
			// Action items call SideMenuAction, which matches on the lower-cased caption, so
			// "Facebook" and "Twitter" here must stay in step with its case labels.
			var items = new List<SideMenuItem> () {
				new SideMenuItem ("Home", Resource.Drawable.ic_menu_home, null, typeof(HomeFragment), false, false),
				new SideMenuItem ("Centre map", Resource.Drawable.ic_menu_map, null, typeof(MapFragment), false, false),
				new SideMenuItem ("Stores", Resource.Drawable.ic_menu_stores, null, typeof(StoresFragment), false, false),
				new SideMenuItem ("Events", Resource.Drawable.ic_menu_events, null, typeof(EventFragment), false, true),
				new SideMenuItem ("Parking", Resource.Drawable.ic_menu_parking, null, typeof(ParkingFragment), false, false),
				new SideMenuItem ("Fun stuff", Resource.Drawable.ic_menu_funstuff, null, typeof(FunStuffFragment), false, false),
				new SideMenuItem ("Information", Resource.Drawable.ic_menu_information, null, typeof(InformationFragment), false, true),
				new SideMenuItem ("Offers", Resource.Drawable.NavigationOffers, null, typeof(OfferFragment), false, true),
				new SideMenuImageItem (Resource.Drawable.aldarix_shopping_logo),
				new SideMenuActionItem ("Facebook", Resource.Drawable.ic_menu_facebook, SideMenuAction),
				new SideMenuActionItem ("Twitter", Resource.Drawable.ic_menu_twitter, SideMenuAction),
			};
			lv.Divider = Resources.GetDrawable (global::Android.Resource.Drawable.ListDivider);
			lv.Adapter = new SideMenuAdapter (this, Resource.Layout.MainSidePanelMenu, true, items);
			// Both menus share this click handler; it finds the right adapter through the sender.
			lv.ItemClick += SideMenuItemClick;
		}
		
		
		private void CreateRightMenu(ListView lv) {
			// The "Sign out" caption must match the "sign out" case in SideMenuAction once
			// lower-cased.
			var items = new List<SideMenuItem> () {
				new SideMenuUsernameItem (Resource.Drawable.ic_menu_account),
				new SideMenuImageItem (Resource.Drawable.aldarix_shopping_logo),
				new SideMenuItem ("My Stores", Resource.Drawable.ic_menu_favourites, null, typeof(MyStoresFragment), true, false),
				new SideMenuItem ("Wishlists", Resource.Drawable.ic_menu_wishlists, null, typeof(WishlistFragment), true, false),
				new SideMenuItem ("Gift Cards", Resource.Drawable.ic_menu_giftcards, null, typeof(GiftCardFragment), true, false),
				new SideMenuItem ("My Events", Resource.Drawable.ic_menu_favouriteevents, null, typeof(MyEventsFragment), true, false),
				new SideMenuItem ("My Details", Resource.Drawable.ic_menu_details, null, typeof(MyDetailsFragment), true, false),
				new SideMenuActionItem ("Sign out", Resource.Drawable.ic_menu_signout, SideMenuAction, true),
			};
			lv.Divider = Resources.GetDrawable (global::Android.Resource.Drawable.ListDivider);
			lv.Adapter = new SideMenuAdapter (this, Resource.Layout.MainSidePanelMenu, true, items);
			lv.ItemClick += SideMenuItemClick;
		}
		
		
		/// <summary>
		/// Has three outcomes. Action items close the drawers and run their delegate. Items whose
		/// ActivityType is MainActivity close the drawers and show their fragment in place. Any
		/// other item starts its activity with the drawers left as they are.
		/// </summary>
		private void SideMenuItemClick (object sender, AdapterView.ItemClickEventArgs args)
		{
			var lv = sender as ListView;
			var adapter = lv.Adapter as SideMenuAdapter;
			var item = adapter [args.Position];
			

			if (item is SideMenuActionItem) {
				drawer.CloseDrawers();
				var ai = item as SideMenuActionItem;
				ai.Action(ai);
			}
			else if (item.ActivityType==typeof(MainActivity)) {
				drawer.CloseDrawers();
				this.Show (item.FragmentType);
			}
			else {
				var intent = new Intent (this, item.ActivityType);
				StartActivity (intent);
			}
		}


		private void SideMenuAction(SideMenuActionItem item) {
			// Lower-casing lets the captions match these labels; a caption with no matching case
			// does nothing.
			switch (item.Caption.ToLower()) {
			case "facebook":
				OpenUrl ("https://www.facebook.com/pages/Sample-Mall/100000000000000");
				break;
			case "twitter":
				OpenUrl ("https://twitter.com/SampleMall");
				break;
			case "sign out":
				BraretiaService.Instance.LogoutUser();
				this.ShowAlert(Resource.String.logoutmessage);
				break;
			}
		}


		private void OpenUrl(string url) {
			var uri = global::Android.Net.Uri.Parse (url);
			// An ActionView intent for the URI lets the system pick the app that opens the page.
			var intent = new Intent(Intent.ActionView, uri);
			StartActivity (intent);
		}


		private void HideConnectionAlert(object sender, EventArgs args) {
			// The user can dismiss the banner; the next connectivity broadcast re-evaluates it and
			// may show it again.
			noconnection.Visibility = ViewStates.Gone;
		}


		private void MainMenuClick(object sender, EventArgs args) {
			if (sender == actionbarLeftButton) {
				drawer.OpenDrawer(left_menu_drawer);
			}
			else if (sender == actionbarMidLeftButton) {
				this.Show(typeof(MapFragment));
			}
			else if (sender == actionbarMidMidButton) {
				this.Show(typeof(StoresFragment));
			}
			else if (sender == actionbarMidRightButton) {
				this.Show(typeof(InformationFragment));
			}
			else if (sender == actionbarRightButton) {
				// The account drawer opens only for a signed-in user; otherwise a login prompt is
				// shown instead.
				if (BraretiaService.Instance.HasLogin())
					drawer.OpenDrawer(right_menu_drawer);
				else
					this.LoginRequiredAlert();
			}
		}


		private void DrawerOpenedHandler (object sender, DrawerLayout.DrawerOpenedEventArgs e) {
			// Scrolls the opened menu back to its first row each time it opens.
			if (e.DrawerView == left_menu_drawer) {
				left_menu.SetSelection(0);
			}
			else if (e.DrawerView == right_menu_drawer) {
				right_menu.SetSelection(0);
			}
		}


		public void CloseSideMenus() {
			drawer.CloseDrawers();
		}

		
		/// <summary>
		/// Disables and selects both side-menu action buttons and locks both drawers closed, so
		/// neither a swipe nor a button can open a menu.
		/// </summary>
		public void LockSideMenus() {
			drawers_locked = true;
			
			actionbarLeftButton.Selected = true;
			actionbarLeftButton.Enabled = false;
			drawer.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, left_menu_drawer);
			
			actionbarRightButton.Selected = true;
			actionbarRightButton.Enabled = false;
			drawer.SetDrawerLockMode(DrawerLayout.LockModeLockedClosed, right_menu_drawer);
		}
		
		
		/// <summary>
		/// The left side is always released. The right drawer stays locked closed, and its button
		/// shows selected, while nobody is signed in. LoginStatusChanged calls this method, so any
		/// change in login state also clears a lock set by LockSideMenus.
		/// </summary>
		public void UnlockSideMenus() {
			drawers_locked = false;
			
			actionbarLeftButton.Selected = false;
			actionbarLeftButton.Enabled = true;
			drawer.SetDrawerLockMode(DrawerLayout.LockModeUnlocked, left_menu_drawer);

			var logged_in = BraretiaService.Instance.HasLogin();
			actionbarRightButton.Selected = !logged_in;
			actionbarRightButton.Enabled = true;
			drawer.SetDrawerLockMode(logged_in ? DrawerLayout.LockModeUnlocked : DrawerLayout.LockModeLockedClosed, right_menu_drawer);
		}
		

		/// <summary>
		/// Only the top bar is made visible here; the bottom container's visibility is set by the
		/// next Render call.
		/// </summary>
		public ITitleBar ShowTitleBar() {
			titleBar.Show();
			return titleBar;
		}


		public void HideTitleBar() {
			titleBar.Hide();
		}


		public interface ITitleBar {
			ImageButton BackButton { get; }
			/// <summary>
			/// With every argument left at its default, the title and all three button containers
			/// are hidden and the background is dark grey.
			/// </summary>
			void Render(string title=null, IEnumerable<View> rightButtons=null, IEnumerable<View> middleButtons=null, IEnumerable<View> bottomButtons=null, Color? backgroundColor=null);
		}


		class MainTitleBar : ITitleBar {
			readonly View TopBar;
			readonly TextView TitleText;
			public ImageButton BackButton { get; private set; }
			readonly ViewGroup MiddleButtonsContainer;
			readonly ViewGroup RightButtonsContainer;
			readonly ViewGroup BottomButtonsContainer;
			readonly ImageButton RHSSpacerButton;
			

			public MainTitleBar(View top_view, ViewGroup bottom_view) {
				TopBar = top_view;
				BottomButtonsContainer = bottom_view;
				TitleText = top_view.FindViewById<TextView>(Resource.Id.main_toolbar_title);
				BackButton = top_view.FindViewById<ImageButton>(Resource.Id.main_toolbar_back_button);
				RHSSpacerButton = top_view.FindViewById<ImageButton>(Resource.Id.main_toolbar_rhs_spacer);
				MiddleButtonsContainer = top_view.FindViewById<ViewGroup>(Resource.Id.main_toolbar_middle);
				RightButtonsContainer = top_view.FindViewById<ViewGroup>(Resource.Id.main_toolbar_right);
			}


			void ITitleBar.Render(string title, IEnumerable<View> rightButtons, IEnumerable<View> middleButtons, IEnumerable<View> bottomButtons, Color? backgroundColor) {
				// The default background is RGB (51, 51, 51), used when no colour is given.
				TopBar.SetBackgroundColor (backgroundColor ?? Color.Rgb(51, 51, 51));
				RHSSpacerButton.Visibility = ViewStates.Gone;

				if (rightButtons==null && !String.IsNullOrEmpty(title)) {
					// An Invisible spacer still takes up layout space but is not drawn; it is used
					// only when there is a title and no right buttons.
					RHSSpacerButton.Visibility = ViewStates.Invisible;
				}


				if (!string.IsNullOrEmpty (title)) {
					TitleText.Visibility = ViewStates.Visible;
					TitleText.SetText (title);
				}
				else {
					TitleText.Visibility = ViewStates.Gone;
				}


				RightButtonsContainer.Visibility = (rightButtons==null) ? ViewStates.Gone : ViewStates.Visible;
				// Clearing on every call stops buttons from a previous Render from piling up.
				// Passing an empty sequence gives a visible empty container, while passing null
				// hides it.
				RightButtonsContainer.RemoveAllViews ();
				if (rightButtons!=null) {
					// A zero width with weight 1.0 shares the container width equally among the
					// buttons when the container lays them out horizontally; three buttons, for
					// instance, get a third each.
					var p = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 1.0f);
					p.SetMargins(0,0,0,0);
					foreach (var v in rightButtons) {
						RightButtonsContainer.AddView(v, p);
					}
				}


				MiddleButtonsContainer.Visibility = (middleButtons==null) ? ViewStates.Gone : ViewStates.Visible;
				MiddleButtonsContainer.RemoveAllViews ();
				if (middleButtons!=null) {
					foreach (var v in middleButtons) {
						// Middle buttons keep whatever layout parameters they already carry.
						MiddleButtonsContainer.AddView(v);
					}
				}


				BottomButtonsContainer.Visibility = (bottomButtons==null) ? ViewStates.Gone : ViewStates.Visible;
				BottomButtonsContainer.RemoveAllViews ();
				if (bottomButtons != null) {
					var p = new LinearLayout.LayoutParams(0, ViewGroup.LayoutParams.MatchParent, 1.0f);
					foreach (var v in bottomButtons) {
						BottomButtonsContainer.AddView(v, p);
					}
				}
			}


			public void Show() {
				TopBar.Visibility = ViewStates.Visible;
			}


			public void Hide() {
				// Hides the bottom bar as well. Show restores only the top bar, so the bottom bar
				// returns only with a later Render that passes bottom buttons.
				TopBar.Visibility = ViewStates.Gone;
				BottomButtonsContainer.Visibility = ViewStates.Gone;
			}
		}


		/// <summary>
		/// Bridges broadcasts to the activity. The action strings must match those used by whatever
		/// sends the login and logout broadcasts.
		/// </summary>
		class MainBroadcastReceiver : BroadcastReceiver {
			readonly MainActivity main;

			public MainBroadcastReceiver(MainActivity main) {
				this.main = main;
				main.RegisterReceiver(this, new IntentFilter(global::Android.Net.ConnectivityManager.ConnectivityAction));

				var filter = new IntentFilter("Braretia.LoginAction");
				filter.AddAction("Braretia.LogoutAction");
				LocalBroadcastManager.GetInstance(main).RegisterReceiver (this, filter);
			}

			public override void OnReceive(Context context, Intent intent) {
				switch (intent.Action) {
				// ConnectivityAction is a constant string, so it can serve as a case label; other
				// actions are ignored.
				case global::Android.Net.ConnectivityManager.ConnectivityAction:
					main.ConnectionStatusChanged();
					break;
				case "Braretia.LoginAction":
				case "Braretia.LogoutAction":
					main.LoginStatusChanged();
					break;
				}
			}
		}


		private void ConnectionStatusChanged() {
			var connected = BraretiaService.Instance.CheckConnection();
			noconnection.Visibility = connected ? ViewStates.Gone : ViewStates.Visible;
		}

		
		private void LoginStatusChanged() {
			// Runs for both login and logout; in either case, re-applying the drawer locks comes
			// first.
			var logged_in = BraretiaService.Instance.HasLogin();
			UnlockSideMenus();

			if (!logged_in) {
				// On logout, history entries that require login are popped and the first remaining
				// entry is shown. A null result leaves the current fragment on screen.
				var to_fragment = Navigation.PopStackWhile(a => a.RequiresLogin);
				if (to_fragment != null) this.Show (to_fragment.Item1, to_fragment.Item2);
			}
		}
	}
}
