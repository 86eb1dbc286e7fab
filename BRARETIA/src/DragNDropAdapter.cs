/*
 * Backs an Android ListView of ITableItem rows that can show section headings and be reordered by
 * dragging. With headings on, setData builds a display list with a heading row, made by the view
 * context, before each change of Section, and keeps a separate source list of the real items;
 * heading rows are told apart by an empty Title. GetView renders item rows through the view
 * context and wires the edit, email and delete buttons to HandleClick. onItemDrop checks a drop,
 * maps it to source-list positions and hands it to the view context, while Sort applies a move
 * given in source positions to both lists.
 */
using System;
using System.Collections.Generic;
using Android.Widget;
using Android.Content;
using braretia.core;
using Android.Views;

namespace BRARETIA
{
    public class DragNDropAdapter<T> : BaseAdapter<T>, BRARETIAListViewAdapter where T : ITableItem
    {
        /// <summary>
        /// View-type ids returned by GetItemViewType; they must stay below ViewTypeCount, which is
        /// why SECTION_ROW is only returned while headings are shown.
        /// </summary>
        private const int ITEM_ROW = 0, SECTION_ROW = 1;

        protected readonly Context context;
        protected readonly BRARETIAListViewContext<T> viewContext;

        protected int mHandler;
        protected bool showSubHeader;

        /// <summary>
        /// Display list: with headings, heading rows mixed in among the items; without headings, a
        /// copy of the items.
        /// </summary>
        private List<T> items;
        /// <summary>
        /// The items alone in their given order, filled only when headings are shown; the positions
        /// passed to Sort refer to this list.
        /// </summary>
        private List<T> sourceList;
        private ListView listView;

        public DragNDropAdapter(ListView listView, Context context, IEnumerable<T> items, bool showSubHeader, BRARETIAListViewContext<T> viewContext, int handler)
        {
            this.listView = listView;
            this.viewContext = viewContext;
            this.context = context;
            this.mHandler = handler;
            this.showSubHeader = showSubHeader;
            setData(items);
        }

        public override int ViewTypeCount
        {
            get { return showSubHeader ? 2 : 1; }
        }

        public override T this[int index]
        {
            get { return items[index]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        private void setData(IEnumerable<T> items)
        {
            if (showSubHeader)
            {
                this.items = new List<T>();
                // Starting from an empty name means items with an empty Section get no heading.
                // Example: sections A, A, B yield [heading A, a1, a2, heading B, b1]; a section
                // that reappears after another one gets a second heading.
                var section = string.Empty;
                foreach (var item in items)
                {
                    if (section != item.Section)
                    {
                        this.items.Add(viewContext.CreateSectionItem(item));
                        section = item.Section;
                    }
                    this.items.Add(item);
                }
                // Enumerates the input a second time, so the source list holds the items without
                // headings.
                this.sourceList = new List<T>(items);
            }
            else
            {
                this.items = new List<T>(items);
            }
        }

        public void UpdateItems(IEnumerable<T> items)
        {
            setData(items);
            NotifyDataSetChanged();
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            if (GetItemViewType(position) == ITEM_ROW)
            { 
                // Reuses a recycled row when one is given; the holder and click handlers are
                // attached only while the row has no Tag, so reuse never adds handlers twice.
                View lineView = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.dragndrop, parent, false);
                if (lineView.Tag == null)
                {

                    var holder = new DragNDropListHolder
                    {
                        AccessoryView = lineView.FindViewById<ImageView>(Resource.Id.dragndrop_image),
                        TitleView = lineView.FindViewById<TextView>(Resource.Id.dragndrop_list_item_title),
                        FrontLayout = lineView.FindViewById<LinearLayout>(Resource.Id.dragndrop_list_item_front),
                        BackLayout = lineView.FindViewById<LinearLayout>(Resource.Id.dragndrop_list_item_back),
                        EditButton = lineView.FindViewById<ImageButton>(Resource.Id.dragndrop_item_lists_edit_button),
                        DeleteButton = lineView.FindViewById<ImageButton>(Resource.Id.dragndrop_item_lists_delete_button),
                        EmailButton = lineView.FindViewById<ImageButton>(Resource.Id.dragndrop_item_lists_email_button),
                        CheckImage = lineView.FindViewById<ImageView>(Resource.Id.drrag_item_list_view_example)
                    };
                    holder.EditButton.Click += new EventHandler(HandleClick);
                    holder.EmailButton.Click += new EventHandler(HandleClick);
                    holder.DeleteButton.Click += new EventHandler(HandleClick);

                    lineView.Tag = holder;
                }
                viewContext.Render(items[position], lineView.Tag as DragNDropListHolder);
                return lineView;
            }
            else
            {
                var view = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.dragndrop_section, parent, false);
                // Heading rows show the Section of the heading item itself.
                view.FindViewById<TextView>(Resource.Id.dragndrop_list_item_title).SetText(this[position].Section);
                return view;
            }
        }

        /// <summary>
        /// Maps the clicked button to its list position, then to the visible child row through
        /// FirstVisiblePosition, and dispatches by comparing the sender with that row's own
        /// buttons; it returns quietly if the position is invalid or the row has no holder.
        /// </summary>
        void HandleClick (object sender, EventArgs e)
        {
            var position = listView.GetPositionForView((View)sender);
            if (position == AdapterView.InvalidPosition)
                return;
            var item = listView.GetChildAt(position - listView.FirstVisiblePosition);
            if (item == null)
                return;
            var holder = item.Tag as DragNDropListHolder;
            if (holder == null)
                return;

            if (sender == holder.EditButton)
            {
                viewContext.ViewDetail(this[position], position);
            }
            else if (sender == holder.EmailButton)
            {
                viewContext.EmailConfirm(this[position]);
            }
            else if (sender == holder.DeleteButton)
            {
                viewContext.DeleteConfirm(this[position]);
            }
        }

        /// <summary>
        /// Toggles the flag and the check image only when the row is on screen with a holder; for
        /// an off-screen position nothing changes, not even Marked.
        /// </summary>
        public void TickItem(int position)
        {
            var item = listView.GetChildAt(position - listView.FirstVisiblePosition);
            if (item == null)
                return;
            var holder = item.Tag as DragNDropListHolder;
            if (holder != null)
            {
                this[position].Marked = !this[position].Marked;
                holder.CheckImage.Visibility = !this[position].Marked ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        public void DeleteItem(T item)
        {
            if (showSubHeader)
            {
                var index = items.IndexOf(item);
                // The item keeps its heading if the row before is a real item of the same section
                // (a heading has an empty Title) or else the row after shares its section.
                // Example: in [heading A, a1, heading B, b1], deleting b1 at 3 finds a heading
                // before and no row after, so heading B is removed, leaving [heading A, a1].
                var hasGroup = (index > 0 && this[index - 1].Section == item.Section && !string.IsNullOrEmpty(this[index - 1].Title));

                if (Count > index + 1 && !hasGroup)
                    hasGroup = this[index + 1].Section == item.Section;

                // Removes the heading at index - 1 first, where there is one (an item without a
                // store sorts to row 0 with none). The item is then removed by value, so the index
                // shift does no harm.
                if (!hasGroup && index > 0)
                    items.RemoveAt(index - 1);

                sourceList.Remove(item);
            }

            items.Remove(item);
            NotifyDataSetChanged();
        }

        /// <summary>
        /// Ids are just positions, so they change when rows move.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public void onItemDrag(View view, int position, long id)
        {
        }

        public virtual void onItemDrop(View view, int startPosition, int endPosition, long id)
        {
            // With headings, a drop into another section or onto a heading row is ignored.
            if (showSubHeader &&
                    (this[startPosition].Section != this[endPosition].Section || string.IsNullOrEmpty(this[endPosition].Title)))
                return;

            var listStartPosition = startPosition;
            var listEndPosition = endPosition;

            var movingItem = this[startPosition];
            // A move stays within one section, so no heading lies between start and end and the
            // same offset holds in the source list. Example: display [heading A, a1, a2, a3],
            // source [a1, a2, a3]; dragging 1 to 3 gives source positions 0 to 2.
            if (showSubHeader)
            {
                listStartPosition = sourceList.IndexOf(movingItem);
                listEndPosition = listStartPosition + (endPosition - startPosition);
            }

            viewContext.TrySort(listStartPosition, listEndPosition);
        }

        /// <summary>
        /// Takes source-list positions and moves the item in both lists; with headings the display
        /// target is the item's display index plus the same offset. Continuing the example, Sort(0,
        /// 2) gives source [a2, a3, a1] and display [heading A, a2, a3, a1].
        /// </summary>
        public void Sort(int startPosition, int endPosition)
        {
            if (showSubHeader)
            {
                var movingItem = (sourceList[startPosition]);

                var listStartPosition = items.IndexOf(movingItem);
                var listEndPosition = listStartPosition + (endPosition - startPosition);

                sourceList.RemoveAt(startPosition);
                sourceList.Insert(endPosition, movingItem);

                items.RemoveAt(listStartPosition);
                items.Insert(listEndPosition, movingItem);
            }
            else
            {
                var movingItem = items[startPosition];
                items.RemoveAt(startPosition);
                items.Insert(endPosition, movingItem);
            }
            NotifyDataSetChanged();
        }

        public override bool IsEnabled(int position)
        {
            // With headings, a row is enabled only when its Section is non-empty; without headings
            // every row is enabled.
            return !showSubHeader || !string.IsNullOrEmpty(this[position].Section);
        }

        public override int GetItemViewType(int position)
        {
            // A row is a heading only while headings are shown and its Title is empty.
            return showSubHeader && string.IsNullOrEmpty(this[position].Title) ? SECTION_ROW : ITEM_ROW;
        }

        /// <summary>
        /// Returns the handler value given to the constructor, unchanged.
        /// </summary>
        public int getDragHandler()
        {
            return mHandler;
        }
    }
}
