/*
 * Extends ListView with swipe gestures on rows and drag-to-reorder. The constructor passes isDrag,
 * swipeRight and swipeLeft to a BRARETIASwipeListener, which becomes the touch listener. Swipes
 * switch a row's DragNDropListHolder between its front and back layouts. A press on a row's drag
 * handle sets mDragMode. OnTouchEvent then copies the row into a floating ImageView added through
 * the window manager (startDrag), moves it with the finger (drag), and on release removes it and
 * reports the drop to the adapter (stopDrag). mStartPosition and mDragView carry the drag between
 * these calls, and stopDrag resets them.
 */
using System;
using Android.Content;
using Android.Widget;
using Android.Graphics;
using Android.Views;
using Android.Util;
using Android.Runtime;

namespace BRARETIA
{
	//Custom list view that supports drag and drop items between sections
	//Long touch hold on left side of the item initiates a drag and drop mode
	public class BRARETIADragNDropListView : ListView
	{
		/// <summary>
		/// A Down on the drag handle sets this, and any action other than Down or Move clears it.
		/// While it is set, OnTouchEvent consumes events instead of passing them to the base list.
		/// </summary>
		bool mDragMode;

		IWindowManager mWm;
		/// <summary>
		/// Adapter position where the drag began. It is InvalidPosition when no drag is under way.
		/// </summary>
		int mStartPosition = AdapterView.InvalidPosition;
		/// <summary>
		/// Subtracted from the finger's list y to get the floating view's window Y; OnTouchEvent
		/// derives it on Down.
		/// </summary>
		int mDragPointOffset;
		ImageView mDragView;
		/// <summary>
		/// View id of the handle inside each row, taken from the adapter. A value of 0 means isDrag
		/// never starts a drag.
		/// </summary>
		int mDragHandler = 0;

		public BRARETIADragNDropListView (Context context, IAttributeSet attrs) 
			: base(context, attrs, 0)
		{
			mWm = Context.GetSystemService (Context.WindowService).JavaCast<IWindowManager> ();
			SetOnTouchListener(new BRARETIASwipeListener(context, isDrag, swipeRight, swipeLeft));
		}

		/// <summary>
		/// Takes the concrete adapter type because startDrag and stopDrag cast back to it to call
		/// onItemDrag and onItemDrop.
		/// </summary>
		public void setDragNDropAdapter (BRARETIAListViewAdapter adapter)
		{
			mDragHandler = adapter.getDragHandler ();
			this.Adapter = (IListAdapter)adapter;
		}

		//swiping right, close operation items
		public void swipeRight (MotionEvent ev)
		{
			if (this.Enabled == false)
				return;

			View row = getRow (ev);
			if (row != null) {
				var holder = row.Tag as DragNDropListHolder;
				if (holder != null && holder.FrontLayout.Visibility == ViewStates.Gone) {
					holder.BackLayout.Visibility = ViewStates.Gone;
					holder.FrontLayout.Visibility = ViewStates.Visible;
				}
			}
		}

		//swiping left, open operation items with Edit and Delete buttons
		public void swipeLeft (MotionEvent ev)
		{
			if (this.Enabled == false)
				return;

			View row = getRow (ev);
			if (row != null) {
				var holder = row.Tag as DragNDropListHolder;
				if (holder != null && holder.BackLayout.Visibility == ViewStates.Gone) {
					// Closing every visible row first leaves this row as the only visible one that
					// shows its back layout.
					closeOpenItems ();
					holder.FrontLayout.Visibility = ViewStates.Gone;
					holder.BackLayout.Visibility = ViewStates.Visible;
				}
			}
		}

		View getRow (MotionEvent ev)
		{
			// Subtracting FirstVisiblePosition turns the adapter position into a child index. For
			// example, position 12 with the first visible row at 10 is child 2.
			int index = PointToPosition ((int)ev.GetX(), (int)ev.GetY());
			if (index != AdapterView.InvalidPosition) {
				return GetChildAt (index - FirstVisiblePosition);
			}
			return null;
		}
		
		//check if mouse down is on a drag handler,
		//if true, return true and redirect the rest of touch events to the BRARETIADragNDropListView's on TouchEvent
		public bool isDrag (MotionEvent ev)
		{
			if (this.Enabled == false)
				return false;

			//if it is already in a drag mode, then return true
			if (mDragMode == true)
				return true;
			
			if (mDragHandler == 0)
				return false;

			var x = (int)ev.GetX ();
			var y = (int)ev.GetY ();
			var position = PointToPosition (x, y);
			if (position == AdapterView.InvalidPosition)
				return false;

			var itemnum = position - FirstVisiblePosition;
			View item = GetChildAt (itemnum);
			View dragView = item.FindViewById (mDragHandler);
			if (dragView == null)
				return false;
			// Handle bounds in list coordinates, found by adding the handle's offsets to the row's
			// offsets. The touch point is checked against them inclusively.
			int top = item.Top + dragView.Top;
			int bottom = top + dragView.Height;
			int left = item.Left + dragView.Left;
			int right = left + dragView.Width;
			if (left <= x && x <= right && top <= y && y <= bottom) {
				return true;
			}
			else
				return false;
		}

		public bool isDragging ()
		{
			return mDragMode;
		}

		public View getDragView ()
		{
			return mDragView;
		}
			
		public void closeOpenItems ()
		{
			// Visits only attached child views, so off-screen rows keep their current layout.
			for(int i = FirstVisiblePosition; i <= LastVisiblePosition; i++) {
				View item = GetChildAt (i - FirstVisiblePosition);
				var holder = item.Tag as DragNDropListHolder;
				if (holder != null && holder.BackLayout.Visibility == ViewStates.Visible) {
					holder.BackLayout.Visibility = ViewStates.Gone;
					holder.FrontLayout.Visibility = ViewStates.Visible;
				}
			}
		}

		public override bool OnTouchEvent (MotionEvent ev)
		{
			if (this.Enabled == false)
				return false;

			MotionEventActions action = ev.Action;
			var x = (int)ev.GetX ();
			var y = (int)ev.GetY ();
			// Only a Down can enter drag mode; later events stay in it through mDragMode.
			if (action == MotionEventActions.Down && isDrag(ev))
				mDragMode = true;

			if (!mDragMode)
				return base.OnTouchEvent (ev);
			
			switch (action) {
			case MotionEventActions.Down:
				mStartPosition = PointToPosition (x, y);
				if (mStartPosition != AdapterView.InvalidPosition) {
					var childIndex = mStartPosition - FirstVisiblePosition;
					// The offset combines the grab point within the row and the list's screen
					// offset (RawY - y). For example, with y 150, row top 120 and RawY 400, the
					// offset is 30 - 250 = -220. The window Y is then y + 220 = 370, which is the
					// row's top on screen, and the view follows the finger as y changes.
					mDragPointOffset = y - GetChildAt (childIndex).Top;
					mDragPointOffset -= ((int)ev.RawY) - y;
					startDrag (childIndex, y);
					// Places the copy at once, before any Move arrives.
					drag (0, y);
				}
				break;
			case MotionEventActions.Move:
				drag (0, y);
				break;
			default:
				mDragMode = false;
				if (mStartPosition != AdapterView.InvalidPosition) {
					var endPosition = PointToPosition (x, y);
					// Positions on footers count as no drop. For example, with Count 10 and one
					// footer, positions 0 to 8 are allowed and 9 becomes InvalidPosition. A
					// release outside any row also gives InvalidPosition, and stopDrag then skips
					// onItemDrop.
					if (endPosition > Count - FooterViewsCount - 1)
						endPosition = AdapterView.InvalidPosition;
					stopDrag (mStartPosition - FirstVisiblePosition, endPosition);
				}
				break;
			}
			return true;
		}
		
	    private void startDrag(int childIndex, int y) {
	        View item = GetChildAt(childIndex);
	        if (item == null) 
	        	return;
	        
			var id = GetItemIdAtPosition (mStartPosition);
			var adapterObj = Adapter;
			// With headers or footers the list wraps the adapter, so the inner
			// BRARETIAListViewAdapter is unwrapped.
			var adapter = adapterObj is IWrapperListAdapter ? (BRARETIAListViewAdapter)((IWrapperListAdapter)adapterObj).WrappedAdapter : (BRARETIAListViewAdapter)adapterObj;
			// The adapter is notified before the row's bitmap is taken.
			adapter.onItemDrag (item, mStartPosition, id);	
			
			// The drawing cache lets the row be copied into a standalone bitmap; stopDrag disables
			// and destroys it.
			item.DrawingCacheEnabled = true;
	        Bitmap bitmap = Bitmap.CreateBitmap(item.DrawingCache);
	        WindowManagerLayoutParams mWindowParams = new WindowManagerLayoutParams();
	        mWindowParams.Gravity = GravityFlags.Top;
	        mWindowParams.X = 0;
	        mWindowParams.Y = y - mDragPointOffset;
	        mWindowParams.Height = WindowManagerLayoutParams.WrapContent;
	        mWindowParams.Width = WindowManagerLayoutParams.WrapContent;
	        // NotTouchable lets touches pass to the list underneath, so the list keeps receiving
	        // Move and Up.
	        mWindowParams.Flags =  WindowManagerFlags.NotFocusable
		        				 | WindowManagerFlags.NotTouchable
		        				 | WindowManagerFlags.KeepScreenOn
		        				 | WindowManagerFlags.LayoutInScreen
		        				 | WindowManagerFlags.LayoutNoLimits;	//allow it to be drawn outside of the screen if it could
	        mWindowParams.Format = Format.Translucent;				//translucent
	        mWindowParams.WindowAnimations = 0;
	       
	        Context context = this.Context;
	        ImageView v = new ImageView(context);
	        v.SetImageBitmap(bitmap);
	        mWm.AddView(v, mWindowParams); 
	        mDragView = v;
	  
	        // The row is hidden, not removed, so the copy seems to be the row itself; stopDrag
	        // shows it again.
	        item.Visibility = ViewStates.Invisible;
	        item.Invalidate();
	    }
	    
	    private void stopDrag(int childIndex, int endPosition) {
	        if (mDragView == null)
	            return;

	        View item = GetChildAt(childIndex);
	        
	        if (endPosition != AdapterView.InvalidPosition) {
				var id = GetItemIdAtPosition (mStartPosition);
				var adapterObj = Adapter;
				var adapter = adapterObj is IWrapperListAdapter ? (BRARETIAListViewAdapter)((IWrapperListAdapter)adapterObj).WrappedAdapter : (BRARETIAListViewAdapter)adapterObj;
				adapter.onItemDrop (item, mStartPosition, endPosition, id);	
	        }
			
	        mDragView.Visibility = ViewStates.Gone;
	        // The floating view is detached and its image cleared before the reference is nulled,
	        // so the next drag starts fresh.
	        mWm.RemoveView(mDragView);
	        mDragView.SetImageDrawable(null);
	        mDragView = null;
	        
			item.DrawingCacheEnabled = false;
			item.DestroyDrawingCache();
			item.Visibility = ViewStates.Visible;
	 
	        mStartPosition = AdapterView.InvalidPosition;
	        // Redraws the rows so any reordering done in onItemDrop appears.
	        InvalidateViews();
	    }
	    
	    private void drag(int x, int y) {
	    	if (mDragView == null) 
	    		return;

	        // Reuses the params from startDrag. Callers pass x as 0, so the copy only moves
	        // vertically.
	        WindowManagerLayoutParams mWindowParams = (WindowManagerLayoutParams)mDragView.LayoutParameters;
	        mWindowParams.X = x;
	        mWindowParams.Y = y - mDragPointOffset;
	        mWm.UpdateViewLayout(mDragView, mWindowParams);
	    }
	}
}
