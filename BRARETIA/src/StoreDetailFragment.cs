/*
 * Shows one store's details as a single list: a header row with phone, level, image, call and map
 * buttons and a gift-card marker, then a two-button tab row, seven trading-hours rows and a
 * description row. The IDestination extensions read these fields from the destination's extended
 * info and default-language text. OnCreateView builds the item sequence, hands it to StoreAdapter
 * and filters it to tab 0. The tab buttons call back into the adapter's Filter with 0 or 1, which
 * keeps items whose ShowInTab accepts that tab. When a login exists, a title-bar button toggles
 * the store in the user's My Stores after a confirmation.
 */
namespace BRARETIA
{
    using Symevo.Mapp.Api.Interfaces;
    using Android.App;
    using Android.Content;
    using Android.Graphics;
    using Android.OS;
    using Android.Views;
    using Android.Widget;
    using Google.Analytics.Tracking;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Reactive.Concurrency;
    using System.Reactive.Linq;

    /// <summary>
    /// Helpers that turn a destination's raw extended info and language text into the strings the
    /// detail list shows.
    /// </summary>
    public static class IDestinationExtensions
    {
        /// <summary>
        /// Yields (day name, hours text) pairs in fixed Monday-to-Sunday order. That order becomes
        /// the row order and drives the alternating shading in StoreItems. Each value is passed on
        /// as GetExtInfoForKey returns it.
        /// </summary>
        public static IEnumerable<Tuple<string, string>> StoreHours(this IDestination store)
        {
            yield return Tuple.Create("Monday", store.GetExtInfoForKey("openHrsMon"));
            yield return Tuple.Create("Tuesday", store.GetExtInfoForKey("openHrsTue"));
            yield return Tuple.Create("Wednesday", store.GetExtInfoForKey("openHrsWed"));
            yield return Tuple.Create("Thursday", store.GetExtInfoForKey("openHrsThu"));
            yield return Tuple.Create("Friday", store.GetExtInfoForKey("openHrsFri"));
            yield return Tuple.Create("Saturday", store.GetExtInfoForKey("openHrsSat"));
            yield return Tuple.Create("Sunday", store.GetExtInfoForKey("openHrsSun"));
        }

        public static string Title(this IDestination store)
        {
            // The API's default language ID is passed for both language arguments.
            return store.GetDisplayNameForLanguage(BraretiaService.Instance.SymevoMobileAPI.DefaultLanguageID, BraretiaService.Instance.SymevoMobileAPI.DefaultLanguageID);
        }

        public static string Description(this IDestination store)
        {
            // A missing info text becomes an empty string before HTML decoding, so callers get a
            // string rather than null.
            return WebUtility.HtmlDecode(store.GetInfoTextForLanguage(BraretiaService.Instance.SymevoMobileAPI.DefaultLanguageID, BraretiaService.Instance.SymevoMobileAPI.DefaultLanguageID) ?? "");
        }

        public static string Phone(this IDestination store)
        {
            // The same value is shown in the header row and dialled by CallStore.
            return store.GetExtInfoForKey("sPh");
        }

        public static string Level(this IDestination store)
        {
            // Takes the level long name of the first destination location, or an empty string when
            // the destination has no locations.
            return store.DestinationLocations
                        .Select(a => a.Location)
                        .Select(a => a.Level)
                        .Select(a => a.LongName)
                        .DefaultIfEmpty("")
                        .First();
        }
    }

    /// <summary>
    /// Fragment that shows one store. It is recreated either through the "id" argument or through
    /// the IFragmentWithCustomConstructor factory.
    /// </summary>
    public class StoreDetailFragment : Fragment, IFragmentWithTitleBar, IFragmentWithCustomConstructor
    {
        /// <summary>
        /// Set by the constructors, or resolved in OnCreate from the "id" argument when the
        /// parameterless constructor was used.
        /// </summary>
        private IDestination store;
        /// <summary>
        /// Created only when a login exists; otherwise it stays null.
        /// </summary>
        private ImageButton mystorebutton;
        /// <summary>
        /// Kept as a field so the tab row's callback can refilter the list after the view is built.
        /// </summary>
        private StoreAdapter adapter;

        /// <summary>
        /// Used when the fragment is recreated without arguments in code; store stays null until
        /// OnCreate looks it up.
        /// </summary>
        public StoreDetailFragment()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // FirstOrDefault leaves store null when no tenant matches the saved id.
            if (store == null && Arguments != null)
                store = BraretiaService.Instance.SymevoMobileAPI.GetTenantByExtID(Arguments.GetString("id")).FirstOrDefault();
            base.OnCreate(savedInstanceState);
        }

        /// <summary>
        /// Records the ExtID under "id" so that a recreated instance can look the same store up
        /// again in OnCreate.
        /// </summary>
        public StoreDetailFragment(IDestination store)
        {
            this.store = store;
            Arguments = new Bundle();
            Arguments.PutString("id", store.ExtID);
        }

        public StoreDetailFragment(string id)
        {
            // Uses First, so this constructor throws InvalidOperationException when no tenant has
            // the given id.
            store = BraretiaService.Instance.SymevoMobileAPI.GetTenantByExtID(id).First();
            Arguments = new Bundle();
            Arguments.PutString("id", id);
        }

        /// <summary>
        /// Factory that rebuilds an equivalent fragment from the current store's ExtID.
        /// </summary>
        Func<Fragment> IFragmentWithCustomConstructor.Constructor()
        {
            return () => new StoreDetailFragment(store.ExtID);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View v = inflater.Inflate(Resource.Layout.StoreDetailFragment, container, false);

            ListView list = v.FindViewById<ListView>(Resource.Id.list);
            // The adapter field is assigned in the same statement, so the tab row's ButtonAction,
            // which reads the field at click time, reaches this adapter.
            list.Adapter = adapter = new StoreAdapter(Activity, StoreItems(store));
            // Starts on tab 0, so the hours rows show and the description row is hidden.
            adapter.Filter(0);

            // The button must exist before RenderTitlebar reads it; without a login it is never
            // created and the title bar gets no right-hand view.
            if(BraretiaService.Instance.HasLogin())
            {
                mystorebutton = new ImageButton(Activity);
                // Black icon means the store is in My Stores and grey means it is not;
                // AddRemoveMyStore applies the same rule after a change.
                mystorebutton.SetImageResource(BraretiaService.Instance.IsMyStore(store.ExtID) ? Resource.Drawable.mystore_black : Resource.Drawable.mystore_grey);
                mystorebutton.SetBackgroundColor(Color.Transparent);
                mystorebutton.Click += (s, e) => AddRemoveMyStore(store);
            }

            list.SetBackgroundColor(Color.Argb(255, 60, 60, 60));

            return v;
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            // Stays null without a login, which matches mystorebutton not being created in
            // OnCreateView.
            IEnumerable<View> rightViews = null;
            if(BraretiaService.Instance.HasLogin())
                rightViews = new ImageButton[] { mystorebutton };

            bar.Render(store.Title(), rightViews, null, null, null);
        }

        /// <summary>
        /// Lazily yields the rows in display order: header, tab bar, seven hours rows and the
        /// description.
        /// </summary>
        private IEnumerable<StoreItem> StoreItems(IDestination store)
        {
            var detail = new StoreDetailItem
            {
                Store = store,
                CallButtonAction = () => CallStore(store),
                MapButtonAction = () => ShowOnMap(store),
                HasGiftCard = BraretiaService.Instance.SymevoMobileAPI
                                        .GetCategoriesForDestination(store)
                                        .Where(g => g.ExtID == "GiftCard")
                                        .Any()
            };
            yield return detail;

            yield return new TabItem
            {
                Title = "TRADING HOURS",
                AlternateTitle = "DESCRIPTION",
                ButtonAction = x => adapter.Filter(x)
            };

            // Alternates from a light first row. Monday gets false, Tuesday true, Wednesday false,
            // and so on, so Sunday ends on false.
            bool dark = false;
            foreach (var hours in store.StoreHours())
            {
                yield return new StoreHoursItem { Title = hours.Item1, Hours = hours.Item2, HasDarkBackground = dark };
                dark = !dark;
            }

            yield return new StoreDescriptionItem { Store = store };
        }

        private void AddRemoveMyStore(IDestination store)
        {
            var service = BraretiaService.Instance;
            var id = store.ExtID;
            // The prompt reflects the membership at the time of the tap.
            var message = service.IsMyStore(id) ? Resource.String.mystore_remove_confirm : Resource.String.mystore_add_confirm;
            Activity.ShowConfirm(message, () =>
            {
                // Membership is checked again inside the confirmation callback, so the add or
                // remove follows the state when the user confirms.
                if (service.IsMyStore(id))
                {
                    EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Store", "Tap", "remove " + store.Title(), null).Build());
                    service.RemoveMyStore(id);
                }
                else
                {
                    EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Store", "Tap", "add " + store.Title(), null).Build());
                    service.AddMyStore(id);
                }
                // Refreshes the title-bar icon from the updated membership.
                mystorebutton.SetImageResource(service.IsMyStore(id) ? Resource.Drawable.mystore_black : Resource.Drawable.mystore_grey);
            });
        }

        private void CallStore(IDestination store)
        {
            // Logs an analytics event before handing the phone text to PhoneCall.
            EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent("Store", "Call", store.Title(), null).Build());
            Activity.PhoneCall(store.Phone());
        }

        private void ShowOnMap(IDestination store)
        {
            Activity.Show(new MapFragment(store));
        }

        public override void OnResume()
        {
            base.OnResume();
            // Analytics screen tracking starts on resume and stops on pause, so each visible
            // period is reported.
            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(Activity).FragmentStop(this);
            base.OnPause();
        }

        /// <summary>
        /// Base row. Its default ShowInTab returns true, so the header and tab rows stay visible on
        /// both tabs.
        /// </summary>
        private class StoreItem
        {
            public virtual bool ShowInTab(int tab) => true;
        }

        private class StoreDetailItem : StoreItem
        {
            public IDestination Store;
            public Action MapButtonAction;
            public Action CallButtonAction;
            public bool HasGiftCard;
        }

        private class StoreHoursItem : StoreItem
        {
            public string Title;
            public string Hours;
            public bool HasDarkBackground;
            /// <summary>
            /// Hours rows appear only on tab 0.
            /// </summary>
            public override bool ShowInTab(int tab) => tab == 0;
        }

        private class StoreDescriptionItem : StoreItem
        {
            public IDestination Store;
            /// <summary>
            /// The description appears only on tab 1.
            /// </summary>
            public override bool ShowInTab(int tab) => tab == 1;
        }

        private class TabItem : StoreItem
        {
            public Action<int> ButtonAction;
            public string Title;
            public string AlternateTitle;
            /// <summary>
            /// Selects and disables the right button so it can't be tapped again, re-enables the
            /// left one, and switches the list to tab 1; LeftButtonAction mirrors this for tab 0.
            /// </summary>
            public Action<Button, Button> RightButtonAction => (l, r) =>
            {
                l.Selected = false;
                l.Enabled = true;
                r.Selected = true;
                r.Enabled = false;
                ButtonAction(1);
            };
            public Action<Button, Button> LeftButtonAction => (l, r) =>
            {
                l.Selected = true;
                l.Enabled = false;
                r.Selected = false;
                r.Enabled = true;
                ButtonAction(0);
            };
        }

        /// <summary>
        /// Adds the header-only views to the basic list holder fields.
        /// </summary>
        private class DetailHolder : BasicListHolder
        {
            public TextView DescriptionView;
            public Button MapButton;
            public Button CallButton;
            public ImageView GiftCardImage;
        }

        private class TabHolder : Java.Lang.Object
        {
            public Button LeftButton;
            public Button RightButton;
        }

        private class HoursHolder : Java.Lang.Object
        {
            public View RowView;
            public View HighlightView;
            public TextView TitleView;
            public TextView HoursView;
        }

        /// <summary>
        /// Carries the action a header button runs when it is clicked.
        /// </summary>
        private class TagHolder : Java.Lang.Object
        {
            public Action Action;
        }

        /// <summary>
        /// Carries both buttons along with the action, because each tab action changes the state of
        /// both buttons.
        /// </summary>
        private class TabTagHolder : Java.Lang.Object
        {
            public Action<Button, Button> Action;
            public Button LeftButton, RightButton;
        }

        private class StoreAdapter : BasicListAdapter<StoreItem>
        {
            /// <summary>
            /// Indexed by GetItemViewType: 0 header, 1 tab bar, 2 hours and 3 description.
            /// </summary>
            private readonly int[] layouts;

            /// <summary>
            /// The static Render for description rows is handed to the base adapter as its render
            /// callback.
            /// </summary>
            public StoreAdapter(Context context, IEnumerable<StoreItem> items) : base(context, items, Render)
            {
                layouts = new[] { Resource.Layout.StoreDetailRow, Resource.Layout.StoreTabRow, Resource.Layout.StoreHoursRow, Resource.Layout.StoreDescriptionRow };
            }

            /// <summary>
            /// Must match the four layouts and the four values GetItemViewType returns.
            /// </summary>
            public override int ViewTypeCount => 4;

            public void Filter(int tab) => Filter(a => a.ShowInTab(tab));

            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                var item = this[position];
                var layout = layouts[GetItemViewType(position)];
                // Because view types are declared, a recycled convertView comes from the same
                // layout as this row.
                var view = convertView ?? LayoutInflater.From(context).Inflate(layout, parent, false);

                if (item is StoreDetailItem)
                {
                    // The holder is built only once per inflated view; recycled views keep theirs.
                    view.Tag = view.Tag ?? new DetailHolder
                    {
                        RowView = view,
                        ImageView = view.FindViewById<ImageView>(Resource.Id.image),
                        AccessoryView = view.FindViewById<ImageView>(Resource.Id.accessory),
                        TitleView = view.FindViewById<TextView>(Resource.Id.title),
                        DetailView = view.FindViewById<TextView>(Resource.Id.detail),
                        DescriptionView = view.FindViewById<TextView>(Resource.Id.description),
                        MapButton = view.FindViewById<Button>(Resource.Id.map),
                        CallButton = view.FindViewById<Button>(Resource.Id.call),
                        GiftCardImage = view.FindViewById<ImageView>(Resource.Id.giftcard),
                    };
                    var holder = view.Tag as DetailHolder;
                    // Handlers are attached only on the first pass. Render replaces the tags on
                    // every bind, and the shared ButtonClick reads the current tag when it is
                    // clicked, so a recycled row runs the action of the item it now shows.
                    if (holder.MapButton.Tag == null)
                    {
                        holder.MapButton.Tag = new TagHolder();
                        holder.MapButton.Click += ButtonClick;
                        holder.CallButton.Click += ButtonClick;
                    }
                    Render(this[position] as StoreDetailItem, view.Tag as DetailHolder);
                }
                else if (item is StoreHoursItem)
                {
                    view.Tag = view.Tag ?? new HoursHolder
                    {
                        RowView = view,
                        HighlightView = view.FindViewById<View>(Resource.Id.highlight),
                        TitleView = view.FindViewById<TextView>(Resource.Id.title),
                        HoursView = view.FindViewById<TextView>(Resource.Id.hours),
                    };
                    Render(this[position] as StoreHoursItem, view.Tag as HoursHolder);
                }
                else if (item is StoreDescriptionItem)
                {
                    // Description rows are drawn by the base adapter's GetView.
                    view = base.GetView(position, view, parent);
                }
                else if (item is TabItem)
                {
                    view.Tag = view.Tag ?? new TabHolder
                    {
                        LeftButton = (Button)view.FindViewById(Resource.Id.left),
                        RightButton = (Button)view.FindViewById(Resource.Id.right),
                    };
                    var holder = view.Tag as TabHolder;
                    // Uses the same once-only attachment as the header buttons, for each tab
                    // button separately.
                    if (holder.LeftButton.Tag == null)
                    {
                        holder.LeftButton.Tag = new TagHolder();
                        holder.LeftButton.Click += TabButtonClick;
                    }
                    if (holder.RightButton.Tag == null)
                    {
                        holder.RightButton.Tag = new TagHolder();
                        holder.RightButton.Click += TabButtonClick;
                    }
                    Render(this[position] as TabItem, view.Tag as TabHolder);
                }

                return view;
            }

            private void Render(StoreDetailItem item, DetailHolder holder)
            {
                holder.RowView.SetBackgroundColor(Color.Black);
                holder.DetailView.SetText(item.Store.Level());
                holder.TitleView.SetText(item.Store.Phone());
                holder.ImageView.SetImageBitmap(BraretiaService.Instance.SymevoMobileAPI.GetStoreImageForTenantByObjID(item.Store.ObjectID));
                holder.CallButton.Tag = new TagHolder { Action = item.CallButtonAction };
                holder.MapButton.Tag = new TagHolder { Action = item.MapButtonAction };
                holder.GiftCardImage.Visibility = item.HasGiftCard ? ViewStates.Visible : ViewStates.Invisible;
            }

            /// <summary>
            /// Shows the description as multi-line detail text and hides the title, image and
            /// accessory views.
            /// </summary>
            private static void Render(StoreItem i, BasicListHolder holder)
            {
                var item = i as StoreDescriptionItem;
                holder.RowView.SetBackgroundColor(Color.Argb(255, 60, 60, 60));
                holder.DetailView.SetSingleLine(false);
                holder.DetailView.SetText(item.Store.Description());
                holder.TitleView.Visibility = ViewStates.Gone;
                holder.ImageView.Visibility = ViewStates.Gone;
                holder.AccessoryView.Visibility = ViewStates.Gone;
            }

            private void Render(StoreHoursItem item, HoursHolder holder)
            {
                holder.RowView.SetBackgroundColor(Color.Argb(255, 60, 60, 60));
                var highlightColor = item.HasDarkBackground ? Color.Black : Color.Transparent;
                holder.HighlightView.SetBackgroundColor(highlightColor);
                holder.TitleView.SetText(item.Title);
                holder.HoursView.SetText(item.Hours);
            }

            private void Render(TabItem item, TabHolder holder)
            {
                holder.LeftButton.SetText(item.Title);
                // Each button's tag holds both buttons, so TabButtonClick can pass the pair to the
                // action.
                holder.LeftButton.Tag = new TabTagHolder { Action = item.LeftButtonAction, LeftButton = holder.LeftButton, RightButton = holder.RightButton };
                holder.RightButton.SetText(item.AlternateTitle);
                holder.RightButton.Tag = new TabTagHolder { Action = item.RightButtonAction, LeftButton = holder.LeftButton, RightButton = holder.RightButton };
            }

            private void ButtonClick(object sender, EventArgs args)
            {
                // Runs the action held in the clicked button's current tag.
                var v = sender as View;
                (v.Tag as TagHolder).Action();
            }

            private void TabButtonClick(object sender, EventArgs args)
            {
                var v = sender as View;
                // Passes the stored button pair to the selected tab action.
                var h = v.Tag as TabTagHolder;
                h.Action(h.LeftButton, h.RightButton);
            }

            private bool IsDetailRow(int position) => position == 0;

            /// <summary>
            /// No row is selectable as a whole; interaction goes only through the buttons inside
            /// the rows.
            /// </summary>
            public override bool IsEnabled(int position) => false;

            public override bool AreAllItemsEnabled() => false;

            /// <summary>
            /// The type is chosen by item class. Any item that is not a header, tab or hours item,
            /// which here is the description item, gets type 3.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                var item = this[position];
                if (item is StoreDetailItem)
                    return 0;
                if (item is TabItem)
                    return 1;
                if (item is StoreHoursItem)
                    return 2;
                return 3;
            }
        }
    }
}
