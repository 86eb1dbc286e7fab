/*
 * Shows the home screen: a grid of menu tiles and a tappable promotional banner. Tapping a tile
 * passes the tile's fragment type to the Show extension, which creates the screen and applies any
 * login or network checks. The banner image and its link come from an asynchronous service
 * download. The callback updates the image and the shared promoUrl field together on the UI
 * thread. ImageClick reads that field, routing "braretia" scheme links to in-app screens and
 * opening any other link externally after logging an analytics event.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Runtime;
using Android.Views;
using Android.Graphics;
using Google.Analytics;
using Google.Analytics.Tracking;
using Google.Analytics;
using Google.Analytics.Tracking;
using Android.Util;

namespace BRARETIA
{
	public class HomeFragment : Fragment
	{
		/// <summary>
		/// Initial banner target, used until the download callback replaces it with the URL that
		/// belongs to the downloaded image.
		/// </summary>
		string promoUrl ="https://www.facebook.com/pages/Example-Mall/100000000000000";
		public HomeFragment ()
		{
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var view = inflater.Inflate(Resource.Layout.HomeFragment, container, false);
			// The Fun stuff tile swaps its icon during the holiday period, so the icon is chosen
			// each time the view is created.
			var items = (new List<SideMenuItem> {
				new SideMenuItem("Map", Resource.Drawable.side_map, null, typeof(MapFragment),loginRequired: false),
				new SideMenuItem("Stores", Resource.Drawable.side_stores, null, typeof(StoresFragment),loginRequired: false),
				new SideMenuItem("Wishlists", Resource.Drawable.side_wishlist, null, typeof(WishlistFragment),loginRequired: true),
				new SideMenuItem("Events", Resource.Drawable.side_events, null, typeof(EventFragment),loginRequired: false, networkRequired: true),
				new SideMenuItem("Parking", Resource.Drawable.side_locate_car, null, typeof(ParkingFragment),loginRequired: false, networkRequired: true),
				new SideMenuItem("My Detail", Resource.Drawable.side_your_details, null, typeof(MyDetailsFragment),loginRequired: true),
				new SideMenuItem("Fun stuff", BraretiaService.Instance.IsXmas ? Resource.Drawable.side_xmas : Resource.Drawable.side_fun_stuff, null, typeof(FunStuffFragment),loginRequired: false),
				new SideMenuItem("Information", Resource.Drawable.side_information, null, typeof(InformationFragment),loginRequired: false, networkRequired: true)});

			var sidemenu = view.FindViewById<GridView>(Resource.Id.sidemenu);
			sidemenu.Adapter = new SideMenuAdapter(context: this.Activity, resource: Resource.Layout.SideMenuCell, items:items);
			sidemenu.ItemClick += ItemClick;
			var imageview = view.FindViewById<ImageView>(Resource.Id.imageview);
			imageview.Click += ImageClick;
		
			// The callback hands back the saved image path and its link. Both updates are posted
			// to the UI thread so the ImageView is touched only there and the link changes
			// together with the picture.
			BraretiaService.Instance.DownloadBanner((filePath,url)=>{
				RunOnUiThread(()=>{
					imageview.SetImageBitmap(BitmapFactory.DecodeFile(filePath));
					promoUrl = url;
				});
			});


			return view;
		}


		private void ItemClick(object sender, AdapterView.ItemClickEventArgs args)
		{
			var grid = sender as GridView;
			// The adapter is recovered from the sender rather than kept in a field; args.Position
			// indexes the same list given to SideMenuAdapter.
			var adapter = grid.Adapter as SideMenuAdapter;
			var item = adapter[args.Position];
			this.Activity.Show(item.FragmentType);
		}

		private void ImageClick(object sender, EventArgs args)
		{
			// Any exception, such as new Uri rejecting a malformed promoUrl or a failed activity
			// start, is caught and ignored, so the tap simply does nothing.
			try {
				var uri = new Uri (promoUrl);
				if (uri.Scheme.ToLower () == "braretia") {
					switch (uri.Host.ToLower()) {
					case "events":
						this.Activity.Show (typeof(EventFragment));
						break;
					case "funstuff":
						this.Activity.Show (typeof(FunStuffFragment));
						break;
					case "findmycar":
						this.Activity.Show (typeof(ParkingFragment));
						break;
					case "store":
						if(uri.Segments.Length == 2){
							this.Activity.Show(new StoreDetailFragment(uri.Segments[1]));
						} 
						break;
					case "category":
						if(uri.Segments.Length == 2){
							this.Activity.Show(new StoresFragment(StoresFragment.StoresType.CategoryDetail, uri.Segments[1]));
						} 
						break;
					}
				} else {
					// Only external links are logged as a promo tap; in-app routes send no event.
					var  easyTracker = EasyTracker.GetInstance(Activity);
					easyTracker.Send(MapBuilder.CreateEvent("Promo","Tap", "promotional cta",null).Build());
					var intent = new Android.Content.Intent (Intent.ActionView, Android.Net.Uri.Parse (promoUrl));
					StartActivity (intent);
				}

			} catch{
			}
		}

		public override void OnResume()
		{
			base.OnResume();
			// Same start/stop pairing as the other fragments, bracketing the resumed period.
			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause()
		{
			EasyTracker.GetInstance(Activity).FragmentStop(this);
			base.OnPause();
		}

	}
}
