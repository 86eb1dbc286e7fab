/*
 * Supplies side menu rows to a list and keeps them current: the adapter listens for system
 * connectivity changes and for the service's login and logout broadcasts, and on any of them asks
 * the list to redraw. Each row shows the item's image and caption, a username row shows the
 * logged-in user's name, and rows that need a login are drawn disabled until a user is logged in.
 * The receiver is registered when the adapter is built, torn down when the last data set observer
 * leaves, and built again when an observer returns.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Database;
using Android.Net;
using Android.Views;
using Android.Support.V4.Content;
using Android.Widget;
using Android.Util;

using braretia.core;

namespace BRARETIA
{
    /// <summary>
    /// Rows come straight from the list passed in, so changes to that list show only after
    /// NotifyDataSetChanged.
    /// </summary>
    public class SideMenuAdapter : BaseAdapter<SideMenuItem>
    {
        readonly int resource;
        readonly IList<SideMenuItem> items;
        readonly Context context;
        readonly bool resizeImageItems;
        SideMenuBroadcastReceiver broadcastReceiver;
        /// <summary>
        /// Number of registered observers; receiver teardown and rebuild follow this count reaching
        /// or leaving zero.
        /// </summary>
        int observerCount;

        public SideMenuAdapter(Context context, int resource, IList<SideMenuItem> items)
            : this(context, resource, false, items)
        {
        }

        public SideMenuAdapter(Context context, int resource, bool resizeImageItems, IList<SideMenuItem> items)
        {
            this.context = context;
            this.resource = resource;
            this.items = items;
            this.resizeImageItems = resizeImageItems;
            // Listening starts at construction, before any observer attaches.
            this.broadcastReceiver = new SideMenuBroadcastReceiver(this);
        }

        public override void RegisterDataSetObserver(DataSetObserver observer)
        {
            base.RegisterDataSetObserver(observer);
            // On the first observer after a teardown, a new receiver is built, and its constructor
            // registers it again.
            if (observerCount++ == 0 && broadcastReceiver == null)
                broadcastReceiver = new SideMenuBroadcastReceiver(this);
        }

        public override void UnregisterDataSetObserver(DataSetObserver observer)
        {
            base.UnregisterDataSetObserver(observer);
            // When the last observer leaves, the receiver is removed from both the context and the
            // local broadcast manager, matching its two registrations, then dropped so a later
            // observer can rebuild it.
            if (--observerCount == 0 && broadcastReceiver != null)
            {
                context.UnregisterReceiver(broadcastReceiver);
                LocalBroadcastManager.GetInstance(context).UnregisterReceiver(broadcastReceiver);
                broadcastReceiver = null;
            }
        }

        class SideMenuBroadcastReceiver : BroadcastReceiver
        {
            readonly SideMenuAdapter adapter;
            /// <summary>
            /// Registers itself: with the context for connectivity changes and with the local
            /// broadcast manager for login and logout.
            /// </summary>
            public SideMenuBroadcastReceiver(SideMenuAdapter adapter)
            {
                //register networkstatechangelistener
                adapter.context.RegisterReceiver(this, new IntentFilter(ConnectivityManager.ConnectivityAction));

                //register login listener
                var filter = new IntentFilter(BraretiaService.LoginAction);
                filter.AddAction(BraretiaService.LogoutAction);
                this.adapter = adapter;
                LocalBroadcastManager.GetInstance(adapter.context).RegisterReceiver(this, filter);
            }

            public override void OnReceive(Context context, Intent intent)
            {
                // Any of the three actions triggers a full redraw, so enabled states and the
                // username row follow the new network and login state.
                switch (intent.Action)
                {
                    case ConnectivityManager.ConnectivityAction:
                    case BraretiaService.LoginAction:
                    case BraretiaService.LogoutAction:
                        adapter.NotifyDataSetChanged();
                        break;
                    default:
                        break;
                }
            }
        }

        public override SideMenuItem this[int index]
        {
            get { return items[index]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Reuses convertView and its cached Holder when given; otherwise inflates resource,
            // whose layout holds ivMenu and tvMenu.
            var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            view.Tag = view.Tag ?? new Holder { ImageView = view.FindViewById<ImageView>(Resource.Id.ivMenu), TextView = view.FindViewById<TextView>(Resource.Id.tvMenu) };
            Holder holder = (Holder)view.Tag;

            var item = items[position];
            
            holder.ImageView.SetImageResource(item.ImageResource);

            // With resizing on, image-only rows stretch the image across the row and hide the
            // caption, while other rows use a fixed-width image beside the caption.
            if (resizeImageItems)
            {
                if (item is SideMenuImageItem)
                {
                    holder.ImageView.LayoutParameters.Width = ViewGroup.LayoutParams.MatchParent;
                    holder.TextView.Visibility = ViewStates.Gone;
                }
                else
                {
                    // 40 dp converted to pixels for this screen's density, e.g. 80 px at density
                    // 2.0.
                    holder.ImageView.LayoutParameters.Width = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 40, context.Resources.DisplayMetrics);
                    holder.TextView.Visibility = ViewStates.Visible;
                }
            }

            string text = item.Caption;
            if (item is SideMenuUsernameItem)
            {
                // Shows the logged-in user's full name, or an empty string when nobody is logged
                // in.
                text = !BraretiaService.Instance.HasLogin() ? "" : BraretiaService.Instance.CurrentUser.FullName();
            }
            
            if (null != holder.TextView && null != text)
            {
                holder.TextView.Visibility = ViewStates.Visible;
                holder.TextView.SetText(text);
            }

            // Enabled only if the item itself is enabled and, when it needs a login, a user is
            // logged in.
            var enabled = item.IsEnabled && (BraretiaService.Instance.HasLogin() || !this[position].LoginRequired);

            if (null != holder.TextView)
                holder.TextView.Enabled = enabled;
            if (null != holder.ImageView)
                holder.ImageView.Enabled = enabled;

            return view;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        
        class Holder : Java.Lang.Object
        {
            public ImageView ImageView;
            public TextView TextView;
        }

        public override bool AreAllItemsEnabled()
        {
            // Returning false makes the list ask IsEnabled for each row, which follows the item's
            // own flag only, not the login rule used in drawing.
            return false;
        }

        public override bool IsEnabled(int position)
        {
            return this[position].IsEnabled;
        }
    }


}
