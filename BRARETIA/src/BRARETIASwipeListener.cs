/*
 * Turns horizontal flings on a view into left or right swipe callbacks. The same object is both
 * the view's touch listener and the gesture detector's listener. OnTouch passes each event to the
 * detector unless isDrag claims it, and the detector then calls OnDown and OnFling back on this
 * object.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using System;

namespace BRARETIA
{
	public class BRARETIASwipeListener : GestureDetector.SimpleOnGestureListener, View.IOnTouchListener
	{
		/// <summary>
		/// Both limits must be beaten: the distance is in pixels and the fling velocity in pixels
		/// per second.
		/// </summary>
		private const int SWIPE_THRESHOLD = 100;
		private const int SWIPE_VELOCITY_THRESHOLD = 100;

		private Action<MotionEvent> swipeRight;
		private Action<MotionEvent> swipeLeft;

		private GestureDetector gestureDetector;

		private Func<MotionEvent, bool> isDrag;

		public BRARETIASwipeListener (Context context, Func<MotionEvent, bool> isDrag, Action<MotionEvent> swipeRight, Action<MotionEvent> swipeLeft)
		{
			this.swipeRight = swipeRight;
			this.swipeLeft = swipeLeft;
			this.isDrag = isDrag;
			this.gestureDetector = new GestureDetector (context, this);
		}

		#region IOnTouchListener implementation

		public bool OnTouch (View v, MotionEvent e)
		{
			if (isDrag != null && isDrag (e)) {
				return false;
			}
			return gestureDetector.OnTouchEvent (e);
		}

		#endregion

		#region implemented abstract members of SimpleOnGestureListener

		/// <summary>
		/// Returning true lets OnTouch consume the down event. The view then keeps sending the move
		/// and up events the detector needs to report a fling.
		/// </summary>
		public override bool OnDown (MotionEvent e)
		{
			return true;
		}

		public override bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY)
		{
			try {
				float diffY = e2.GetY () - e1.GetY ();
				float diffX = e2.GetX () - e1.GetX ();

				// Horizontal motion must dominate. For example, dx=-150 and dy=40 at 300 px/s is a
				// left swipe, while dx=90 fails the 100-pixel threshold.
				if (Math.Abs (diffX) > Math.Abs (diffY)
					&& Math.Abs (diffX) > SWIPE_THRESHOLD
					&& Math.Abs (velocityX) > SWIPE_VELOCITY_THRESHOLD) {
					if (diffX > 0) {
						swipeRight (e1);
						return true;
					}
					// The callbacks get the starting event of the fling. Any exception in this
					// block ends in a false return.
					swipeLeft (e1);
					return true;
				}
			} catch {
			}
			return false;
		}

		#endregion
	}
}
