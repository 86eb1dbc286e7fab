/*
 * Shows a non-clickable list of parking, shop or transport entries, chosen by parkingType. The
 * type is stored in the fragment's Arguments bundle and read back in OnCreate, so an instance
 * recreated by the framework shows the same list. OnCreateView shows a loading view, subscribes to
 * GetParkingInfo, selects the matching item set and builds a ParkingAdapter from it. The adapter
 * stores a ParkingHolder in each row's Tag and binds each row according to the item's runtime
 * type. The only thing a user can act on is a link button, whose Tag carries the URL to open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Google.Analytics.Tracking;
using Java.Lang;
using braretia.core;

namespace BRARETIA
{
    public class ParkingSubFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresNetwork
    {
        private ParkingAdapter adapter;
        private const string ParkingTypeKey = "parkingType";
        private ParkingType parkingType;
        

        /// <summary>
        /// The parameterless constructor lets the framework recreate the fragment; a recreated
        /// one takes its type back from the arguments.
        /// </summary>
        public ParkingSubFragment() : this(ParkingType.Shop)
        {
            
        }

        /// <summary>
        /// The type is kept both in the field and in Arguments. Example: Transport is stored as the
        /// int 1.
        /// </summary>
        public ParkingSubFragment(ParkingType parkingType)
        {
            this.parkingType = parkingType;
            var args = new Bundle();
            args.PutInt(ParkingTypeKey, (int)parkingType);
            Arguments = args;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Re-reads the type from whatever bundle the fragment carries, so the field follows
            // the arguments rather than the constructor's default.
            if (Arguments != null && Arguments.ContainsKey(ParkingTypeKey))
            {
                parkingType = (ParkingType)Arguments.GetInt(ParkingTypeKey);
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var v = inflater.Inflate(Resource.Layout.emptylist, container, false);
            var list = v.FindViewById<ListView>(Resource.Id.List);
            var progress = v.FindViewById<View>(Resource.Id.LoadingLayout);
            progress.Visibility = ViewStates.Visible;
            // Observed on the synchronization context that is current while OnCreateView runs, so
            // the handlers can change views directly.
            BraretiaService.Instance.GetParkingInfo().ObserveOn(SynchronizationContext.Current).Subscribe(x =>
            {
                progress.Visibility = ViewStates.Gone;
                IEnumerable<ParkingItem> items = null;
                // Each of the three enum values selects its own item set from the same parking
                // info.
                switch (parkingType)
                {
                    case ParkingType.Parking:
                        items = x.ParkingItems();
                        break;
                    case ParkingType.Shop:
                        items = x.ShopItems();
                        break;
                    case ParkingType.Transport:
                        items = x.TransportItems();
                        break;
                }

                // Each result replaces the adapter with a new list copy.
                list.Adapter = adapter = new ParkingAdapter(Activity, items.ToList());
            }, ex =>
            {
                // On error the loading view is hidden and no adapter is set, so the list stays
                // empty.
                progress.Visibility = ViewStates.Gone;
            });
            return v;
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            // The title follows the same three-way choice as the item set.
            var title = string.Empty;
            switch (parkingType)
            {
                case ParkingType.Parking:
                    title = "PARKING";
                    break;
                case ParkingType.Transport:
                    title = "TRANSPORT";
                    break;
                case ParkingType.Shop:
                    title = "PLAN PARK SHOP";
                    break;
            }
            bar.Render(title);
        }

        public override void OnResume()
        {
            base.OnResume();
            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(Activity).FragmentStop(this);
            base.OnPause();
        }

        private class ParkingTagHolder : Java.Lang.Object
        {
            public readonly ParkingType ParkingType;

            public ParkingTagHolder(ParkingType type)
            {
                ParkingType = type;
            }
        }

        /// <summary>
        /// A row's view holder. Summary rows fill ImageView and DescriptionView, shop rows fill
        /// DescriptionView and LinkView, and all other rows fill TitleView, DescriptionView and
        /// LinkView.
        /// </summary>
        private class ParkingHolder : Java.Lang.Object
        {
            public TextView TitleView;
            public TextView DescriptionView;
            public ImageView ImageView;
            public Button LinkView;
        }

        /// <summary>
        /// Carries a link's URL in the button's Tag, which takes a Java object.
        /// </summary>
        private class LinkTagHolder : Java.Lang.Object
        {
            public readonly string Url;

            public LinkTagHolder(string url)
            {
                Url = url;
            }
        }

        private class ParkingAdapter : BaseAdapter<ParkingItem>
        {
            /// <summary>
            /// The list given at construction; the indexer and Count read from it.
            /// </summary>
            private readonly IList<ParkingItem> items;
            private readonly Context context;

            public ParkingAdapter(Context context, IList<ParkingItem> items)
            {
                this.items = items;
                this.context = context;
            }

            /// <summary>
            /// Two view types, to match the values 0 and 1 returned by GetItemViewType.
            /// </summary>
            public override int ViewTypeCount
            {
                get
                {
                    return 2;
                }
            }

            public override ParkingItem this[int index]
            {
                get
                {
                    return items[index];
                }
            }

            public override int Count
            {
                get
                {
                    return items.Count;
                }
            }

            /// <summary>
            /// The layout and holder are picked by item type: summary, shop, or any other item.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                View v = null;
                if (IsSummaryRow(position))
                {
                    v = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.parking_summary_row, parent, false);
                    // A reused convertView keeps its existing holder, so the views are looked up
                    // only once per inflated row.
                    v.Tag = v.Tag ?? new ParkingHolder
                    {
                        ImageView = v.FindViewById<ImageView>(Resource.Id.image),
                        DescriptionView = v.FindViewById<TextView>(Resource.Id.description)
                    };
                }
                else if (this[position] is ShopItem)
                {
                    v = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.parking_shop_row, parent, false);
                    v.Tag = v.Tag ?? new ParkingHolder
                    {
                        DescriptionView = v.FindViewById<TextView>(Resource.Id.description),
                        LinkView = v.FindViewById<Button>(Resource.Id.link)
                    };
                }
                else
                {
                    v = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.parking_row, parent, false);
                    v.Tag = v.Tag ?? new ParkingHolder
                    {
                        TitleView = v.FindViewById<TextView>(Resource.Id.title),
                        DescriptionView = v.FindViewById<TextView>(Resource.Id.description),
                        LinkView = v.FindViewById<Button>(Resource.Id.link)
                    };
                }
                var holder = ((ParkingHolder) v.Tag);
                // A null Tag means no click handler is attached yet. The empty LinkTagHolder marks
                // the button so that recycling never attaches a second handler. Render then
                // replaces it with the real URL where one exists.
                if (holder.LinkView != null && holder.LinkView.Tag == null)
                {
                    holder.LinkView.Click += LinkClick;
                    holder.LinkView.Tag = new LinkTagHolder("");
                }
                Render(this[position], (ParkingHolder)v.Tag);
                return v;
            }

            /// <summary>
            /// Types are tested in order: summary, section, transport, shop. An item matching none
            /// of them leaves the holder unchanged.
            /// </summary>
            private void Render(ParkingItem item, ParkingHolder holder)
            {
                var summary = item as ParkingSummary;
                if (summary != null)
                {
                    holder.DescriptionView.SetText(summary.Description);

                    holder.ImageView.Visibility = ViewStates.Gone;
                    // The image is shown only when a file path is set, and it is decoded from that
                    // file on every bind.
                    if(!string.IsNullOrEmpty(summary.ImageLocation))
                    {
                        holder.ImageView.Visibility = ViewStates.Visible;
                        holder.ImageView.SetImageBitmap(BitmapFactory.DecodeFile(summary.ImageLocation));
                    }
                    return;
                }
                var section = item as ParkingSection;
                if (section != null)
                {
                    holder.TitleView.SetText(section.Title);
                    // Empty titles and descriptions are hidden rather than shown as blank lines.
                    holder.TitleView.Visibility = string.IsNullOrEmpty(section.Title) ? ViewStates.Gone : ViewStates.Visible;
                    holder.DescriptionView.SetText(section.Description);
                    holder.DescriptionView.Visibility = string.IsNullOrEmpty(section.Description) ? ViewStates.Gone : ViewStates.Visible;

                    // Section rows never show a link.
                    holder.LinkView.Visibility = ViewStates.Gone;
                    return;
                }
                var transport = item as TransportSection;
                if (transport != null)
                {
                    holder.TitleView.SetText(transport.Title);
                    holder.TitleView.Visibility = string.IsNullOrEmpty(transport.Title) ? ViewStates.Gone : ViewStates.Visible;
                    holder.DescriptionView.SetText(transport.Description);
                    holder.DescriptionView.Visibility = string.IsNullOrEmpty(transport.Description) ? ViewStates.Gone : ViewStates.Visible;
                    holder.LinkView.Visibility = ViewStates.Gone;
                    // The link is shown only when both the URL and its text are set. Example: a
                    // URL with empty URLText leaves the button hidden.
                    if (!string.IsNullOrEmpty(transport.URL) && !string.IsNullOrEmpty(transport.URLText))
                    {
                        holder.LinkView.SetText(transport.URLText);
                        holder.LinkView.Tag = new LinkTagHolder(transport.URL);
                        holder.LinkView.Visibility = ViewStates.Visible;
                        holder.LinkView.Enabled = true;
                    }

                    return;
                }
                var shop = item as ShopItem;
                if (shop != null)
                {
                    holder.DescriptionView.SetText(shop.Description);

                    // A shop row's link always points to the configured ParkingRegisterURL. Its
                    // text and visibility come from the layout.
                    holder.LinkView.Tag = new LinkTagHolder(BRARETIACore.Configuration.ParkingRegisterURL);

                    return;
                }
            }

            /// <summary>
            /// Reads the URL from the button's Tag at click time, so it uses whatever the most
            /// recent Render set.
            /// </summary>
            private void LinkClick(object sender, EventArgs args)
            {
                var button = sender as View;
                var holder = button.Tag as LinkTagHolder;
                // Parses the stored URL and opens it with an ACTION_VIEW intent. The context is
                // the Activity passed in from OnCreateView.
                var uri = Android.Net.Uri.Parse(holder.Url);
                var intent = new Intent(Intent.ActionView, uri);
                ((Activity)context).StartActivity(intent);
            }

            private bool IsSummaryRow(int position)
            {
                return this[position] is ParkingSummary;
            }

            /// <summary>
            /// Every row is disabled, so the list ignores taps on rows; only the link buttons
            /// respond.
            /// </summary>
            public override bool IsEnabled(int position)
            {
                return false;
            }

            public override bool AreAllItemsEnabled()
            {
                return false;
            }

            /// <summary>
            /// Summary rows are type 0; every other item is type 1.
            /// </summary>
            public override int GetItemViewType(int position)
            {
                return IsSummaryRow(position) ? 0 : 1;
            }

            /// <summary>
            /// The row's position doubles as its id.
            /// </summary>
            public override long GetItemId(int position)
            {
                return position;
            }
        }
    }

    /// <summary>
    /// The declaration order fixes the ints stored in the arguments: Parking 0, Transport 1, Shop
    /// 2. Reordering the values would change what a saved bundle restores to.
    /// </summary>
    public enum ParkingType { Parking, Transport, Shop }
}
