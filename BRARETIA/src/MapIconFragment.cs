/*
 * Lists the map icon types and lets the user toggle each one in or out of the shared
 * BraretiaService.Instance.MapIcons collection. Render reads that collection to set each row's
 * selected state, and ItemClick flips the state and then adds or removes the icon's SymevoValue to
 * match. A cancel button behaves like a back press, and a deselect button empties the collection
 * and redraws the list. RenderTitlebar stores a closure that OnResume and OnPause use to hide and
 * restore the title bar's back button, so it has no effect until RenderTitlebar has run.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Google.Analytics.Tracking;
using braretia.core;

namespace BRARETIA 
{
    public class MapIconFragment : Fragment, IFragmentWithTitleBar
    {
        /// <summary>
        /// Created in OnCreateView; ItemClick uses it to look up the tapped type, and the deselect
        /// handler uses it to redraw.
        /// </summary>
        private BasicListAdapter<IconData> adapter;
        /// <summary>
        /// Set only by RenderTitlebar and null until then, which is why OnResume and OnPause test
        /// for null.
        /// </summary>
        private System.Action<bool> showBackButton;
        private Button cancelButton;
        private Button deSelectButton;
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var v = (LinearLayout)inflater.Inflate(Resource.Layout.emptylist, container, false);
            var list = v.FindViewById<ListView>(Resource.Id.List);
            // Rows come from BraretiaService.Instance.MapIconTypes and are bound by the static
            // Render below.
            list.Adapter = adapter = new BasicListAdapter<IconData>(
                Activity,
                BraretiaService.Instance.MapIconTypes,
                Render);
            list.ItemClick += ItemClick;

            // The button bar is inflated without attaching it, then appended under the list by
            // AddView further down.
            var items = (LinearLayout)inflater.Inflate(Resource.Layout.filter_dialog_box, container, false);
            cancelButton = (Button)items.FindViewById(Resource.Id.cancel);
            cancelButton.Click += (sender, e) =>
            {
                Activity.OnBackPressed();
            };
            deSelectButton = (Button)items.FindViewById(Resource.Id.deselect);
            deSelectButton.Click += (sender, e) =>
            {
                // Clearing the shared set and notifying makes Render re-read it, so every row
                // redraws as unselected.
                BraretiaService.Instance.MapIcons.Clear();
                adapter.NotifyDataSetChanged();
            };
            v.AddView(items);

            return v;
        }
        private void ItemClick(object sender, AdapterView.ItemClickEventArgs args)
        {
            // Assumes the row's Tag holds the BasicListHolder used by Render.
            var holder = ((BasicListHolder)args.View.Tag);
            var type = adapter[args.Position];
            // The view state is flipped first, and the shared set is then brought in line with it.
            holder.ImageView.Selected = !holder.ImageView.Selected;
            // The Contains checks keep the set free of duplicates, and the analytics event is sent
            // only when an icon is newly added.
            if ((holder.ImageView.Selected) && !BraretiaService.Instance.MapIcons.Contains(type.SymevoValue))
            {
                BraretiaService.Instance.MapIcons.Add(type.SymevoValue);
                EasyTracker.GetInstance(Activity).Send(MapBuilder.CreateEvent(
                    "Map", "Tap", type.Title, null).Build());
            }
            else if (!holder.ImageView.Selected && BraretiaService.Instance.MapIcons.Contains(type.SymevoValue))
            {
                BraretiaService.Instance.MapIcons.Remove(type.SymevoValue);
            }
                
        }
        /// <summary>
        /// Static, so a row's state comes only from the IconData and the shared MapIcons set.
        /// </summary>
        private static void Render(IconData da, BasicListHolder holder)
        {
            holder.TitleView.SetText(da.Title);

            holder.DetailView.Visibility = ViewStates.Gone;
            holder.AccessoryView.Visibility = ViewStates.Gone;

            var layoutParams = new LinearLayout.LayoutParams(
                LinearLayout.LayoutParams.WrapContent,
                LinearLayout.LayoutParams.WrapContent);
            // SetMargins takes pixels: 20 left and right, 10 top and bottom.
            layoutParams.SetMargins(20, 10, 20, 10);
            holder.ImageView.LayoutParameters = layoutParams;
            holder.ImageView.SetBackgroundColor(Android.Graphics.Color.Transparent);
            holder.ImageView.SetImageResource(da.Image);

            // Setting Selected from set membership on every bind gives a recycled row the state of
            // its new item rather than its old one.
            holder.ImageView.Selected = BraretiaService.Instance.MapIcons.Contains(da.SymevoValue);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Hides the back button while this screen is in the foreground.
            if (showBackButton != null) showBackButton(false);
        }

        public override void OnPause()
        {
            base.OnPause();
            // Restores the back button once the screen leaves the foreground.
            if (showBackButton != null) showBackButton(true);
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            // The closure keeps a reference to this bar, so later calls act on the bar passed
            // here.
            showBackButton = show => { bar.BackButton.Visibility = show ? ViewStates.Visible : ViewStates.Invisible; };
            bar.Render("MAP KEY");
        }
    }
}
