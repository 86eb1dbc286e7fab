// Stand-in of Mono.Android's adapters and adapter views (ListView, GridView, Spinner): a list asks its
// adapter for Count, GetItemViewType and GetView (handing back a recycled row of the same type, as
// Android does) whenever the adapter is set or notifies a change; all rows are on screen, one under
// another; a tap on a row raises ItemClick when the adapter says the row is enabled. A list is told of
// changes through the DataSetObserver it registers with its adapter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Database
{
	public abstract class DataSetObserver : Java.Lang.Object
	{
		public virtual void OnChanged()
		{
		}
	}
}

namespace Android.Widget
{
	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		int ViewTypeCount { get; }
		Java.Lang.Object GetItem(int position);
		long GetItemId(int position);
		int GetItemViewType(int position);
		View GetView(int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter
	{
		bool AreAllItemsEnabled();
		bool IsEnabled(int position);
	}

	public interface ISpinnerAdapter : IAdapter
	{
		View GetDropDownView(int position, View convertView, ViewGroup parent);
	}

	public interface IWrapperListAdapter : IListAdapter
	{
		IListAdapter WrappedAdapter { get; }
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		readonly List<DataSetObserver> observers = new List<DataSetObserver>();

		public abstract int Count { get; }

		public virtual int ViewTypeCount {
			get { return 1; }
		}

		public virtual bool AreAllItemsEnabled()
		{
			return true;
		}

		public virtual View GetDropDownView(int position, View convertView, ViewGroup parent)
		{
			return GetView(position, convertView, parent);
		}

		public abstract Java.Lang.Object GetItem(int position);

		public abstract long GetItemId(int position);

		public virtual int GetItemViewType(int position)
		{
			return 0;
		}

		public abstract View GetView(int position, View convertView, ViewGroup parent);

		public virtual bool IsEnabled(int position)
		{
			return true;
		}

		public virtual void RegisterDataSetObserver(DataSetObserver observer)
		{
			lock (observers) observers.Add(observer);
		}

		public virtual void UnregisterDataSetObserver(DataSetObserver observer)
		{
			lock (observers) observers.Remove(observer);
		}

		/// <summary>Every list showing this adapter asks for its rows again.</summary>
		public virtual void NotifyDataSetChanged()
		{
			lock (observers)
				foreach (var o in observers)
					o.OnChanged();
		}
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this[int position] { get; }

		public override Java.Lang.Object GetItem(int position)
		{
			object item = this[position];
			return item as Java.Lang.Object ?? new StandInBoxed(item);
		}
	}

	public class ArrayAdapter : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		internal object[] items = new object[0];
		int dropDownResource;

		internal ArrayAdapter(Context context, int resource)
		{
			this.context = context;
			this.resource = dropDownResource = resource;
		}

		public override int Count {
			get { return items.Length; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			return items[position] as Java.Lang.Object ?? new StandInBoxed(items[position]);
		}

		public override long GetItemId(int position)
		{
			return position;
		}

		public override View GetView(int position, View convertView, ViewGroup parent)
		{
			return Row(resource, position, convertView, parent);
		}

		public override View GetDropDownView(int position, View convertView, ViewGroup parent)
		{
			return Row(dropDownResource, position, convertView, parent);
		}

		/// <summary>A row of the layout, whose text view (the root, or android:id/text1) shows the item's text.</summary>
		View Row(int layout, int position, View convertView, ViewGroup parent)
		{
			var view = convertView ?? LayoutInflater.From(context).Inflate(layout, parent, false);
			var text = view as TextView ?? view.FindViewById<TextView>(Android.Resource.Id.Text1);
			text.Text = items[position] == null ? "" : items[position].ToString();
			return view;
		}

		public virtual void SetDropDownViewResource(int resource)
		{
			dropDownResource = resource;
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId)
		{
			items = objects.Cast<object>().ToArray();
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;
		internal readonly List<int> rowTypes = new List<int>();
		internal int selected = -1, touched = -1;
		bool pending;
		RowsObserver observer;

		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal abstract IAdapter RawAdapter { get; }

		public virtual int Count {
			get { return RawAdapter == null ? 0 : RawAdapter.Count; }
		}

		public virtual int FirstVisiblePosition {
			// Every row is built as a child, so this is always 0 and positions equal child
			// indices, whereas Android counts from the first row on screen.
			get { return 0; }
		}

		public virtual int LastVisiblePosition {
			// This is the last row built, even one well below the screen's 1280 pixels.
			get { return ChildCount - 1; }
		}

		public virtual Java.Lang.Object SelectedItem {
			get { return selected < 0 || RawAdapter == null || selected >= RawAdapter.Count ? null : RawAdapter.GetItem(selected); }
		}

		public virtual int SelectedItemPosition {
			get { return selected; }
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public virtual long GetItemIdAtPosition(int position)
		{
			return RawAdapter == null || position < 0 || position >= RawAdapter.Count ? long.MinValue : RawAdapter.GetItemId(position);
		}

		/// <summary>The position of the row that holds the view, or -1.</summary>
		public virtual int GetPositionForView(View view)
		{
			for (var v = view; v != null; v = v.parent)
				if (v.parent == this)
					return children.IndexOf(v) + FirstVisiblePosition;
			return InvalidPosition;
		}

		public virtual void SetSelection(int position)
		{
			// This only stores the position, whereas Android's list also scrolls to it.
			selected = position;
		}

		/// <summary>Connects a new adapter: it tells this view of its changes, and the rows are asked for.</summary>
		internal void Connect(BaseAdapter old, IAdapter adapter)
		{
			observer = observer ?? new RowsObserver { view = this };
			if (old != null)
				old.UnregisterDataSetObserver(observer);
			var b = adapter as BaseAdapter;
			if (b != null)
				b.RegisterDataSetObserver(observer);
			RequestRows();
		}

		class RowsObserver : DataSetObserver
		{
			internal AdapterView view;

			public override void OnChanged()
			{
				view.RequestRows();
			}
		}

		/// <summary>Android lays the rows out again on its next pass: here, a message to the UI thread.</summary>
		internal void RequestRows()
		{
			lock (rowTypes) {
				if (pending)
					return;
				pending = true;
			}
			StandInHost.Post(BuildRows);
		}

		internal virtual int RowCount {
			get { return RawAdapter == null ? 0 : RawAdapter.Count; }
		}

		internal virtual int RowPosition(int row)
		{
			return row;
		}

		internal void BuildRows()
		{
			lock (rowTypes) pending = false;
			var adapter = RawAdapter;
			var scrap = new Dictionary<int, Queue<View>>();
			for (int i = 0; i < children.Count && i < rowTypes.Count; i++) {
				if (!scrap.ContainsKey(rowTypes[i]))
					scrap[rowTypes[i]] = new Queue<View>();
				scrap[rowTypes[i]].Enqueue(children[i]);
			}
			RemoveAllViews();
			rowTypes.Clear();
			var n = RowCount;
			// GetView is asked for every position on each rebuild, not just for those that fit on
			// screen as on Android.
			for (int i = 0; i < n; i++) {
				var position = RowPosition(i);
				var type = adapter.GetItemViewType(position);
				Queue<View> q;
				var convert = scrap.TryGetValue(type, out q) && q.Count > 0 ? q.Dequeue() : null;
				var row = adapter.GetView(position, convert, this);
				if (row == null)
					throw new InvalidOperationException(adapter.GetType().Name + ".GetView(" + position + ") returned null");
				row.LayoutParameters = null;
				Attach(row, -1);
				rowTypes.Add(type);
			}
			LayoutChildren();
		}

		/// <summary>A click of a row, when the adapter says it is enabled.</summary>
		internal bool PerformItemClick(View view, int position, long id)
		{
			var list = RawAdapter as IListAdapter;
			if (list != null && !list.AreAllItemsEnabled() && !list.IsEnabled(position))
				return false;
			if (ItemClick == null)
				return false;
			ItemClick(this, new ItemClickEventArgs(view, position));
			return true;
		}

		internal override void LayoutChildren()
		{
			var columns = Columns;
			var w = (width == 0 ? StandInLayout.ScreenWidth : width) / columns;
			for (int i = 0; i < children.Count; i++) {
				var h = children[i].LayoutParameters?.Height ?? -1;
				// Unlike Android's measured rows, each row here gets an equal column width and a
				// fixed height of 120 pixels, and taller rows are cut to that; for example, 3 rows
				// in 2 columns 720 wide are 360 wide, and the third sits at left 0, top 120.
				StandInLayout.Place(children[i], i % columns * w, i / columns * StandInLayout.RowHeight, w, h > 0 ? Math.Min(h, StandInLayout.RowHeight) : StandInLayout.RowHeight);
			}
		}

		internal virtual int Columns {
			get { return 1; }
		}

		public class ItemClickEventArgs : EventArgs
		{
			internal ItemClickEventArgs(View view, int position)
			{
				View = view;
				Position = position;
			}

			public int Position { get; }
			public View View { get; }
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : IAdapter
	{
		protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected AdapterView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public abstract T Adapter { get; set; }

		internal override IAdapter RawAdapter {
			get { return Adapter; }
		}
	}

	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		IListAdapter adapter;

		protected AbsListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected AbsListView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override IListAdapter Adapter {
			get { return adapter; }
			set {
				var old = adapter as BaseAdapter;
				adapter = value;
				Connect(old, value);
			}
		}

		public virtual void InvalidateViews()
		{
			RequestRows();
		}

		/// <summary>The position of the row at a point of this view, or -1.</summary>
		public virtual int PointToPosition(int x, int y)
		{
			for (int i = 0; i < children.Count; i++) {
				var c = children[i];
				if (c.Visibility != ViewStates.Gone && x >= c.Left && x < c.Left + c.Width && y >= c.Top && y < c.Top + c.Height)
					return i + FirstVisiblePosition;
			}
			return InvalidPosition;
		}

		/// <summary>As AbsListView intercepts a touch, the row under the finger is noted before the view's listener sees it.</summary>
		internal override bool DispatchTouch(MotionEvent e)
		{
			if (e.Action == MotionEventActions.Down)
				touched = PointToPosition((int) e.GetX(), (int) e.GetY());
			return base.DispatchTouch(e);
		}

		/// <summary>Lifting the finger on the row it went down on clicks that row.</summary>
		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
				return false;
			if (e.Action == StandInMotion.Up) {
				var position = PointToPosition((int) e.GetX(), (int) e.GetY());
				if (position >= 0 && position == touched && !Moved(e))
					PerformItemClick(GetChildAt(position - FirstVisiblePosition), position, GetItemIdAtPosition(position));
				touched = -1;
			}
			return true;
		}
	}

	public class ListView : AbsListView
	{
		public ListView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public ListView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs)
		{
		}

		public override IListAdapter Adapter {
			get { return base.Adapter; }
			set { base.Adapter = value; }
		}

		public virtual Android.Graphics.Drawables.Drawable Divider { get; set; }

		public virtual int FooterViewsCount {
			// This is fixed at 0 here, whereas Android counts the footers that were added.
			get { return 0; }
		}

		public override void SetSelection(int position)
		{
			base.SetSelection(position);
		}
	}

	public class GridView : AbsListView
	{
		readonly int columns = 2;

		public GridView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public GridView(Context context, IAttributeSet attrs) : base(context, attrs)
		{
			int n;
			if (int.TryParse((attrs as StandInAttrs)?.Get("numColumns"), out n) && n > 0)
				columns = n;
		}

		public GridView(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs)
		{
		}

		public override IListAdapter Adapter {
			get { return base.Adapter; }
			set { base.Adapter = value; }
		}

		internal override int Columns {
			get { return columns; }
		}

		/// <summary>
		/// This is ignored here, so grid rows stay 120 pixels apart.
		/// </summary>
		public virtual void SetVerticalSpacing(int verticalSpacing)
		{
		}
	}

	public abstract class AbsSpinner : AdapterView<ISpinnerAdapter>
	{
		protected AbsSpinner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}
	}

	/// <summary>A spinner: it shows its selected item; the device's "item" picks another.</summary>
	public class Spinner : AbsSpinner
	{
		ISpinnerAdapter adapter;

		public Spinner(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		public override ISpinnerAdapter Adapter {
			get { return adapter; }
			set {
				var old = adapter as BaseAdapter;
				adapter = value;
				selected = value != null && value.Count > 0 ? 0 : -1;
				Connect(old, value);
			}
		}

		public string Prompt { get; set; }

		public override void SetSelection(int position)
		{
			base.SetSelection(position);
			RequestRows();
		}

		internal override int RowCount {
			get { return adapter != null && selected >= 0 && selected < adapter.Count ? 1 : 0; }
		}

		internal override int RowPosition(int row)
		{
			return selected;
		}
	}
}
