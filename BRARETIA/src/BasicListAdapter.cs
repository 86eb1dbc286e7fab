/*
 * Android list adapter that keeps a master copy of its items and a filtered copy that the list
 * view reads. Filter rebuilds the visible copy from the master, ReloadContent replaces both, and
 * each then calls NotifyDataSetChanged so the view refreshes. Each row's child views are looked up
 * once, cached in a BasicListHolder on the row's Tag, and filled per position by the caller's
 * render delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Widget;
using Android.Views;

namespace BRARETIA
{
    public class BasicListAdapter<T> : BaseAdapter<T>
    {
        readonly int resource;
        /// <summary>
        /// all_items holds everything loaded, items the current filtered subset; the indexer, Count
        /// and GetView read only items.
        /// </summary>
        readonly List<T> all_items;
        readonly List<T> items;
        protected readonly Context context;
        readonly Action<T, BasicListHolder> render;

        public BasicListAdapter(Context context, IEnumerable<T> items, Action<T, BasicListHolder> render) : this(context, Resource.Layout.BasicList, items, render)
        {

        }

        public BasicListAdapter(Context context, IEnumerable<T> items, Action<T, BasicListHolder> render, int resource) : this(context, resource, items, render)
        {
        }

        public BasicListAdapter(Context context, int resource, IEnumerable<T> items, Action<T, BasicListHolder> render)
        {
            this.context = context; this.resource = resource; this.render = render;
            // Two separate copies, so narrowing items never loses entries from all_items.
            all_items = new List<T>(items); this.items = new List<T>(items);
        }

        public override T this[int index]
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

        public virtual void ReloadContent(IEnumerable<T> new_items)
        {
            all_items.Clear(); all_items.AddRange(new_items);
            items.Clear(); items.AddRange(all_items);
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Always filters from all_items, so successive filters replace each other rather than
        /// stack; ReloadContent drops any active filter.
        /// </summary>
        public virtual void Filter(Func<T, bool> filter)
        {
            items.Clear(); items.AddRange(all_items.Where(x => filter(x)));
            NotifyDataSetChanged();
        }

        public override View GetView (int position, View convertView, ViewGroup parent)
        {
            var view = convertView ?? LayoutInflater.From(context).Inflate(resource, parent, false);
            // A recycled row keeps its holder, so the lookups run only for newly inflated rows; a
            // layout missing one of these ids leaves that holder field null.
            if (view.Tag == null) view.Tag = new BasicListHolder
            {
                ImageView = view.FindViewById<ImageView>(Resource.Id.Image),
                AccessoryView = view.FindViewById<ImageView>(Resource.Id.Accessory),
                TitleView = view.FindViewById<TextView>(Resource.Id.Title),
                DetailView = view.FindViewById<TextView>(Resource.Id.Detail),
                RowView = view
            };
            render(this[position], view.Tag as BasicListHolder);
            return view;
        }

        public override long GetItemId (int position)
        {
            // The id is the visible position, so the same item gets a different id after
            // filtering.
            return position;
        }

    }
}
