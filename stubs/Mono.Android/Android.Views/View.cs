// Stand-in of Mono.Android's Android.Views.View and ViewGroup: the view tree, its state (visibility,
// enabled, selected, tag, focus), its events (click, focus change, key press, touch), and a plain
// geometry (StandInLayout, at the end; ViewGroup.LayoutChildren) so that touches land on rows and handles.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		/// <summary>The view that has the focus (one window is used at a time).</summary>
		internal static View focused;
		internal Context context;
		internal StandInAttrs xattrs;
		internal ViewGroup parent;
		internal int left, top, width, height;
		float downX, downY;
		internal EventHandler click;
		internal IOnTouchListener touchListener;
		int id = -1;
		ViewStates visibility;
		bool enabled = true;

		public View(Context context)
		{
			this.context = context;
		}

		public View(Context context, IAttributeSet attrs) : this(context)
		{
			xattrs = attrs as StandInAttrs;
			if (xattrs == null)
				return;
			var v = xattrs.Get("id");
			if (v != null)
				id = StandInHost.IdOf(v);
			switch (xattrs.Get("visibility")) {
			case "gone": visibility = ViewStates.Gone; break;
			case "invisible": visibility = ViewStates.Invisible; break;
			}
			if (xattrs.Get("enabled") == "false")
				enabled = false;
		}

		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public int Bottom {
			get { return top + height; }
		}

		public virtual Context Context {
			get { return context ?? Application.Context; }
		}

		public virtual Bitmap DrawingCache {
			// Unlike Android, which renders the view into its cache, this returns a new bitmap of
			// the laid-out size (at least 1×1) with nothing drawn into it.
			get { return DrawingCacheEnabled ? Bitmap.CreateBitmap(Math.Max(1, width), Math.Max(1, height), null) : null; }
		}

		public virtual bool DrawingCacheEnabled { get; set; }

		public virtual bool Enabled {
			get { return enabled; }
			set { enabled = value; }
		}

		public virtual bool HasFocus {
			get {
				for (var v = focused; v != null; v = v.parent)
					if (v == this)
						return true;
				return false;
			}
		}

		public int Height {
			get { return height; }
		}

		public virtual int Id {
			get { return id; }
			set { id = value; }
		}

		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

		public int Left {
			get { return left; }
		}

		public int MeasuredHeight {
			get { return height; }
		}

		public int MeasuredWidth {
			get { return width; }
		}

		public virtual bool Selected { get; set; }

		public virtual Java.Lang.Object Tag { get; set; }

		public int Top {
			get { return top; }
		}

		public virtual ViewStates Visibility {
			get { return visibility; }
			set { visibility = value; }
		}

		public int Width {
			get { return width; }
		}

		public virtual IBinder WindowToken {
			// The same shared token is returned for every view, whereas Android gives null for a
			// view that is not in a window.
			get { return StandInBinder.instance; }
		}

		public event EventHandler Click {
			add { click += value; }
			remove { click -= value; }
		}

		public event EventHandler<FocusChangeEventArgs> FocusChange;

		public event EventHandler<KeyEventArgs> KeyPress;

		public virtual void BringToFront()
		{
			if (parent != null) {
				parent.children.Remove(this);
				parent.children.Add(this);
			}
		}

		public virtual void ClearFocus()
		{
			if (focused != this)
				return;
			focused = null;
			FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
		}

		public virtual void DestroyDrawingCache()
		{
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T) FindViewById(id);
		}

		/// <summary>The view of this id in this view's tree, the view itself included.</summary>
		public View FindViewById(int id)
		{
			return FindTraversal(id);
		}

		internal virtual View FindTraversal(int id)
		{
			return this.id == id ? this : null;
		}

		public virtual void Invalidate()
		{
		}

		protected virtual void OnDraw(Canvas canvas)
		{
		}

		protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
		}

		protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
		}

		/// <summary>A touch: a text field takes the focus when touched, and lifting the finger clicks.</summary>
		public virtual bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
				return false;
			if (e.Action == MotionEventActions.Down && TakesFocusOnTouch)
				RequestFocus();
			if (e.Action == StandInMotion.Up && !Moved(e))
				PerformClick();
			return true;
		}

		/// <summary>Whether the finger has moved off the point where it went down (then it is no tap).</summary>
		internal bool Moved(MotionEvent e)
		{
			// The slop here is a fixed 24 pixels each way, whereas Android takes its touch slop
			// from ViewConfiguration.
			return Math.Abs(e.x - downX) > 24 || Math.Abs(e.y - downY) > 24;
		}

		internal virtual bool TakesFocusOnTouch {
			get { return false; }
		}

		/// <summary>
		/// This always takes the focus and returns true, whereas Android refuses a view that is not
		/// focusable or not visible.
		/// </summary>
		public bool RequestFocus()
		{
			if (focused == this)
				return true;
			var old = focused;
			focused = this;
			old?.FocusChange?.Invoke(old, new FocusChangeEventArgs(false));
			FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
			return true;
		}

		public virtual void SetBackgroundColor(Color color)
		{
		}

		/// <summary>
		/// This records nothing, so MeasuredWidth and MeasuredHeight report the laid-out size
		/// instead of the values passed here, as Android would.
		/// </summary>
		protected void SetMeasuredDimension(int measuredWidth, int measuredHeight)
		{
		}

		public virtual void SetOnTouchListener(IOnTouchListener l)
		{
			touchListener = l;
		}

		/// <summary>Android's dispatchTouchEvent: the touch listener first, then OnTouchEvent.</summary>
		internal virtual bool DispatchTouch(MotionEvent e)
		{
			if (e.Action == MotionEventActions.Down) {
				downX = e.x;
				downY = e.y;
			}
			if (touchListener != null && Enabled && touchListener.OnTouch(this, e))
				return true;
			return OnTouchEvent(e);
		}

		internal bool PerformClick()
		{
			// This checks Enabled, which Android's performClick does not, so here a click listener
			// on a disabled view is not called.
			if (!Enabled || click == null)
				return false;
			click(this, EventArgs.Empty);
			return true;
		}

		/// <summary>A key of the keyboard; true when the app handled it.</summary>
		internal bool PressKey(Keycode key)
		{
			var args = new KeyEventArgs(key);
			KeyPress?.Invoke(this, args);
			return KeyPress != null && args.Handled;
		}

		public class FocusChangeEventArgs : EventArgs
		{
			internal FocusChangeEventArgs(bool hasFocus)
			{
				HasFocus = hasFocus;
			}

			public bool HasFocus { get; }
		}

		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch(View v, MotionEvent e);
		}

		public class KeyEventArgs : EventArgs
		{
			internal KeyEventArgs(Keycode keyCode)
			{
				KeyCode = keyCode;
				Handled = true;
			}

			public bool Handled { get; set; }
			public Keycode KeyCode { get; }
		}

		public sealed class MeasureSpec : Java.Lang.Object
		{
			MeasureSpec()
			{
			}

			public static int GetSize(int measureSpec)
			{
				return measureSpec & 0x3fffffff;
			}
		}
	}

	public abstract class ViewGroup : View
	{
		internal readonly List<View> children = new List<View>();

		protected ViewGroup(Context context) : base(context)
		{
		}

		protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
		{
		}

		protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public int ChildCount {
			get { return children.Count; }
		}

		public virtual void AddView(View child, LayoutParams @params)
		{
			child.LayoutParameters = @params;
			AddView(child, -1);
		}

		public virtual void AddView(View child)
		{
			AddView(child, -1);
		}

		/// <summary>Adds a child (one that has a parent leaves it); a surface view gets its surface as on Android.</summary>
		public virtual void AddView(View child, int index)
		{
			Attach(child, index);
			var surface = child as SurfaceView;
			if (surface != null)
				StandInHost.Post(surface.Created);
		}

		internal void Attach(View child, int index)
		{
			// A child that already has a parent is moved here, where Android throws for it.
			child.parent?.children.Remove(child);
			child.parent = this;
			if (child.LayoutParameters == null)
				child.LayoutParameters = ParamsFor(child);
			if (index < 0 || index > children.Count)
				children.Add(child);
			else
				children.Insert(index, child);
		}

		internal LayoutParams ParamsFor(View child)
		{
			var a = child.xattrs;
			return NewParams(StandInAttrs.Dimension(a?.Get("layout_width")), StandInAttrs.Dimension(a?.Get("layout_height")), a);
		}

		internal virtual LayoutParams NewParams(int width, int height, StandInAttrs attrs)
		{
			return new MarginLayoutParams(width, height);
		}

		public virtual View GetChildAt(int index)
		{
			return index >= 0 && index < children.Count ? children[index] : null;
		}

		public virtual void RemoveAllViews()
		{
			foreach (var c in children)
				c.parent = null;
			children.Clear();
		}

		public virtual void RemoveView(View view)
		{
			if (view != null && children.Remove(view))
				view.parent = null;
		}

		internal override View FindTraversal(int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children.ToList()) {
				var v = c.FindTraversal(id);
				if (v != null)
					return v;
			}
			return null;
		}

		/// <summary>Whether a child is on screen as far as this parent goes (a closed drawer, a flipper's other pages are not).</summary>
		internal virtual bool ShowsChild(View child)
		{
			return true;
		}

		/// <summary>Gives the children their places: each fills this view unless it has a size of its own.</summary>
		internal virtual void LayoutChildren()
		{
			// This replaces Android's measure and layout passes: each child is put at this view's
			// top-left corner, and match-parent (-1) and wrap-content (-2) both take this view's
			// full size.
			foreach (var c in children)
				StandInLayout.Place(c, 0, 0, StandInLayout.Size(c.LayoutParameters?.Width ?? -1, width), StandInLayout.Size(c.LayoutParameters?.Height ?? -1, height));
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			internal LayoutParams(int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Height { get; set; }
			public int Width { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			internal MarginLayoutParams(int width, int height) : base(width, height)
			{
			}

			/// <summary>
			/// Margins are ignored here, unlike Android, which stores them for layout.
			/// </summary>
			public virtual void SetMargins(int left, int top, int right, int bottom)
			{
			}
		}
	}

	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}
}

namespace Android.Runtime
{
	/// <summary>The plain geometry of the stand-in: a screen of 720×1280 pixels at density 2.</summary>
	internal static class StandInLayout
	{
		internal const int ScreenWidth = 720, ScreenHeight = 1280, RowHeight = 120;

		internal static int Size(int spec, int parent)
		{
			return spec >= 0 ? spec : parent;
		}

		internal static void Place(Android.Views.View v, int left, int top, int width, int height)
		{
			v.left = left;
			v.top = top;
			v.width = width;
			v.height = height;
			(v as Android.Views.ViewGroup)?.LayoutChildren();
		}
	}
}
