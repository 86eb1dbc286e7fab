/*
 * Builds the "Fun Stuff" menu: three fixed entries that open in-app screens, plus two seasonal
 * entries added only when the service reports the holiday period. Seasonal entries carry no
 * fragment type, and that null is what sends a tap to an external link instead of an in-app
 * screen. The adapter created in OnCreateView is kept in a field so the click handler can map a
 * row position back to its entry. Fragment visibility is reported to the analytics tracker on
 * resume and pause.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Util;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Provider;
using Google.Analytics;
using Google.Analytics.Tracking;
using Android.Support.V4.App;
using Fragment = Android.Support.V4.App.Fragment;
using ZXing.Mobile;

namespace BRARETIA
{
    public class FunStuffFragment : Fragment, IFragmentWithTitleBar
    {
        public class FunStuffItem 
        {
            public string Title;
            public Type FragmentType;
        }

        /// <summary>
        /// Assigned in OnCreateView and read by ItemClick; it stays null until the view has been
        /// created.
        /// </summary>
        BasicListAdapter<FunStuffItem> adapter;

        public FunStuffFragment ()
        {
        }

        public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
           
            var items = new List<FunStuffItem>() {
                new FunStuffItem { 
                    Title = "Shopping Lists", 
                    FragmentType = typeof(ShoppingListsFragment)
                },
                new FunStuffItem { 
                    Title = "QR Reader",
                    FragmentType = typeof(QRFragment)
                },
                new FunStuffItem { 
                    Title = "Mirror",
                    FragmentType = typeof(MirrorFragment)
                },
            };

            // Both seasonal entries leave FragmentType null, so ItemClick opens the service's
            // holiday link for either one; they differ only in title.
            if (BraretiaService.Instance.IsXmas) {
                items.Add(new FunStuffItem {
                        Title = "Christmas Story",
                    });
                items.Add(new FunStuffItem {
                        Title = "Christmas Wallpaper",
                    });
            }

            // attachToRoot is false because the fragment manager attaches the returned view to
            // container itself.
            var view = inflater.Inflate(Resource.Layout.FunStuffFragment, container, false);
            var list = view.FindViewById<ListView>(Resource.Id.listview);
            // Assigned to the field as well as the list so taps can be resolved through the same
            // adapter that renders the rows.
            list.Adapter = adapter = new BasicListAdapter<FunStuffItem>(
                context: Activity,
                items: items,
                render: ((item,holder) => Render(item,holder))
            );
            list.ItemClick += ItemClick;
            return view;
        }
        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            bar.Render("FUN STUFF", null, null, null, null);
        }
        void ItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            var item = adapter[args.Position];
            // A non-null type is instantiated and swapped in by the Show extension, which also
            // applies its login and network checks. Null means a seasonal entry, which is opened
            // with an ACTION_VIEW intent.
            if (item.FragmentType != null){
                Activity.Show(item.FragmentType);
            } else {
                var uri = Android.Net.Uri.Parse (BraretiaService.Instance.XmasLink);
                var intent = new Android.Content.Intent (Intent.ActionView, uri );
                StartActivity (intent);
            }
        }
        static void Render(FunStuffItem item, BasicListHolder holder)
        {
            holder.TitleView.SetText(item.Title);
            // Rows show the title only. Both hiding calls run on every render, so no row ever
            // shows a detail or image view.
            holder.DetailView.Visibility = ViewStates.Gone;
            holder.ImageView.Visibility = ViewStates.Gone;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Start is reported after base.OnResume and stop before base.OnPause, so the tracked
            // span matches the time the fragment is resumed.
            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(Activity).FragmentStop(this);
            base.OnPause();
        }
    }
}
