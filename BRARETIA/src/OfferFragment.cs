/*
 * Shows the list of offers, optionally with one selected offer as an expanded first row that has
 * share and find-store buttons. OnCreateView collects the offers from an observable into a list
 * that starts with the selected offer, then builds the adapter on the UI context. The adapter
 * draws the detail row from its own layout and the other rows through the base list adapter, and
 * one static Render fills both. Images load from a local file or from a later download event.
 * Tapping a row opens OfferDetailFragment, share opens a sharer link after confirmation, and
 * find-store opens MapFragment on the offer's tenant.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.App;
using System.Reactive.Linq;
using Fragment = Android.Support.V4.App.Fragment;
using braretia.core;
using Symevo.Mapp.Api.Interfaces;
using Google.Analytics.Tracking;

namespace BRARETIA
{
    public class OfferFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresNetwork
    {
        /// <summary>
        /// Adds the views that only the detail layout has; Render fills them only when it receives
        /// this type.
        /// </summary>
        private class OfferHolder : BasicListHolder
        {
            public TextView DescriptionView;
            public Button ShareButton;
            public Button FindstoreButton;

            public OfferContext OfferContext;
        }
    
        /// <summary>
        /// Carries the fragment's callbacks and the API into the adapter and the static Render,
        /// which cannot reach the fragment directly.
        /// </summary>
        private class OfferContext : Java.Lang.Object
        {
            public ISymevoMobileAPI SymevoMobileAPI;
            public Action<braretia.core.Offer> Share;
            public Action<braretia.core.Offer> FindStore;
        }
    
        private class OfferAdapter : BasicListAdapter<braretia.core.Offer>
        {
            private readonly bool firstRowIsDetail;
            private readonly ISymevoMobileAPI symevoMobileAPI;
            private readonly OfferContext offerContext;
            
            public OfferAdapter(
                    Context context, List<braretia.core.Offer> offers,
                    bool firstRowIsDetail, OfferContext offerContext) :
                        base(context, offers,
                            Render, Resource.Layout.list_news)
            {
              this.firstRowIsDetail = firstRowIsDetail;
              this.offerContext = offerContext;
            }
            
            public override int ViewTypeCount
            {
                // A second view type is needed only when row 0 uses the detail layout.
                get { return firstRowIsDetail ? 2 : 1; }
            }
            
            /// <summary>
            /// The detail row ignores convertView, is inflated fresh on every call, and gets new
            /// click handlers on its buttons.
            /// </summary>
            public override View GetView(int position, View convertView, ViewGroup parent)
            {
                if (!IsDetailRow(position))
                {
                    return base.GetView(position, convertView, parent);
                }
                
                
                var v = LayoutInflater.From(context).Inflate(resource_first, parent, false);
                var holder = new OfferHolder()
                {
                    ImageView = v.FindViewById<ImageView>(Resource.Id.imgImage),
                    TitleView = v.FindViewById<TextView>(Resource.Id.txtTitle),
                    DetailView = v.FindViewById<TextView>(Resource.Id.txtDetail),
                    DescriptionView = v.FindViewById<TextView>(Resource.Id.txtDescription),
                    ShareButton = v.FindViewById<Button>(Resource.Id.shareBtn),
                    FindstoreButton = v.FindViewById<Button>(Resource.Id.findStore),
                    OfferContext = offerContext
                };
                
                holder.ShareButton.Click += HandleClick;
                holder.FindstoreButton.Click += HandleClick;
                
                Render(this[position], holder);
    
                return v;
            }

            private void HandleClick (object sender, EventArgs e)
            {
                var btn = sender as View;
                // Always acts on item 0, because only the detail row carries these buttons; the
                // view id tells them apart.
                var offer = this[0];
    
                if (btn.Id == Resource.Id.shareBtn)
                {
                    offerContext.Share(offer);
                }
                else if (btn.Id == Resource.Id.findStore)
                {
                    offerContext.FindStore(offer);
                }
            }

            /// <summary>
            /// Records which offer each holder shows last; weak keys let entries go away with their
            /// holders.
            /// </summary>
            private static readonly ConditionalWeakTable<BasicListHolder, braretia.core.Offer> boundOffers =
                new ConditionalWeakTable<BasicListHolder, braretia.core.Offer>();

            private static void Render(braretia.core.Offer offer, BasicListHolder holder)
            {
                // Remove comes first because Add throws when the key is already present.
                boundOffers.Remove(holder);
                boundOffers.Add(holder, offer);
                holder.TitleView.SetText(offer.Title);
                holder.DetailView.SetText(offer.Date);
                
                if (!string.IsNullOrEmpty(offer.ImageLocation))
                {
                    holder.ImageView.SetImageBitmap(BitmapFactory.DecodeFile(offer.ImageLocation));
                }
                else
                {
                    holder.ImageView.SetImageBitmap(null);
                    
                    if (!string.IsNullOrEmpty(offer.ImageURL))
                    {
                        // Takes only the first download event, then unsubscribes, and delivers it
                        // on the context that was current when Render ran.
                        var source = from be in
                                        Observable.FromEvent<BaseImageItem.ImageDownloadHandler, BaseImageItem>(h => offer.onImageDownloaded += h, h => offer.onImageDownloaded -= h)
                                    .Take(1) 
                                     .ObserveOn(SynchronizationContext.Current) select be;
                        // The holder can be reused for another row before the download ends; the
                        // bitmap is set only if the holder still shows this offer.
                        source.Subscribe(be =>
                        {
                            braretia.core.Offer current;
                            if (boundOffers.TryGetValue(holder, out current) && current == offer)
                            {
                                holder.ImageView.SetImageBitmap(BitmapFactory.DecodeFile(be.ImageLocation));
                            }
                        });
                    }
                }
                
                // Plain list rows use a base holder and stop here; only the detail row gets a
                // description and a button state.
                var offerHolder = holder as OfferHolder;
                if (offerHolder == null)
                {
                    return;
                }
                
                offerHolder.DescriptionView.SetText(offer.Description);
                
                if (offerHolder.FindstoreButton != null)
                {
                    // Enabled only when the offer has a StoreID and at least one tenant has that
                    // external id; FindStore relies on this when it calls First.
                    offerHolder.FindstoreButton.Enabled = 
                        !string.IsNullOrEmpty(offer.StoreID) && offerHolder.OfferContext.SymevoMobileAPI.GetTenantByExtID(offer.StoreID).Any();
                }
            }

            private bool IsDetailRow(int position)
            {
                return position == 0 && firstRowIsDetail;
            }

            /// <summary>
            /// The detail row is disabled, so ItemClick does not fire for it.
            /// </summary>
            public override bool IsEnabled(int position)
            {
                return !IsDetailRow(position);
            }

            public override bool AreAllItemsEnabled()
            {
                return !firstRowIsDetail;
            }

            public override int GetItemViewType(int position)
            {
                return (IsDetailRow(position) ? 0 : 1);
            }
    
            private static int resource_first = Resource.Layout.list_news_offer_detail;
        }
        
        /// <summary>
        /// Null for the plain list; OfferDetailFragment sets it before the view is created.
        /// </summary>
        protected braretia.core.Offer offer;

        private OfferAdapter adapter;

        public OfferFragment()
        {}

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var v = inflater.Inflate(Resource.Layout.list_news_detail, container, false);

            var list = v.FindViewById<ListView>(Resource.Id.list);

            var progress = v.FindViewById<View>(Resource.Id.progress);
            // Stays visible until the offer sequence completes and the adapter is built.
            progress.Visibility = ViewStates.Visible;
    
            var data = new List<braretia.core.Offer>();
            
            if(offer != null)
            {
                data.Add(offer);
            }
    
            // Share and FindStore point back to this fragment's methods for the detail row's
            // buttons.
            var ctx = new OfferContext()
            {
                Share = ShareOffer,
                FindStore = FindStore,
                SymevoMobileAPI = BraretiaService.Instance.SymevoMobileAPI,
            };
            
            //load the offers, hide progress when we are done, with a detail row if we have an offer.
            BraretiaService.Instance.GetOffers().Where(x => x != offer).Aggregate(data, (x, y) => { x.Add(y); return x;})
                .ObserveOn(SynchronizationContext.Current).Subscribe(x => {
                     progress.Visibility = ViewStates.Gone;
                     // Aggregate emits only when GetOffers completes. The selected offer is
                     // excluded by reference and already sits first in data, so it becomes row 0
                     // and is flagged as the detail row.
                     list.Adapter = adapter = new OfferAdapter(Activity, x, offer != null, ctx);
                });
    
            list.ItemClick += ItemClick;
    
            return v;
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            bar.Render(title: offer != null ? "OFFER DETAILS" : "OFFERS");
        }

        private void ItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
           // List positions map straight to adapter items, since the list has no header rows.
           var offer = adapter[args.Position];
           
           Activity.Show(new OfferDetailFragment(offer));
        }

        private void ShareOffer(braretia.core.Offer offer)
        {
            // Sharing asks for confirmation first, and Cancel only closes the dialog.
            var alert = new AlertDialog.Builder(Activity).Create();
            alert.SetTitle(Resource.String.askForShareOffer);
            
            alert.SetButton("OK", (s, e) => 
            {
                alert.Dismiss();
                
                // Both values are URL-encoded, so a title such as "Sale 50%" becomes "Sale+50%25".
                string url = String.Format("https://www.facebook.com/sharer.php?u={0}&t={1}",
                WebUtility.UrlEncode(offer.URL), WebUtility.UrlEncode(offer.Title));
                
                Android.Net.Uri uri = Android.Net.Uri.Parse(url);
                Intent intent = new Intent(Intent.ActionView, uri);
                // A view intent on an https link lets the system pick an app that can open it.
                StartActivity(intent);
            });

            alert.SetButton2("Cancel", (s, e) => alert.Dismiss());
            alert.Show();
        }

        private void FindStore(braretia.core.Offer offer)
        {
            // First throws when no tenant matches; the find-store button is enabled only when one
            // does.
            var destination = BraretiaService.Instance.SymevoMobileAPI.GetTenantByExtID(offer.StoreID).First();

            Activity.Show(new MapFragment(destination));
        }

        public override void OnResume()
        {
            base.OnResume();
            
            // Paired with FragmentStop in OnPause, so analytics time only the period the screen is
            // resumed.
            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(Activity).FragmentStop(this);
            
            base.OnPause();
        }
    }
}
