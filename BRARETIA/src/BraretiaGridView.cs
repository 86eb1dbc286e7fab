/*
 * Makes a grid fill its own height. After a normal layout pass, the unused space below the
 * children is shared out as vertical spacing and the grid is laid out again.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using braretia.core;


namespace BRARETIA {
	public class BraretiaGridView : GridView
	{
		public BraretiaGridView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public BraretiaGridView (Context context) : base(context, null)
		{
		}

		public BraretiaGridView (Context context, IAttributeSet attrs) : base(context, attrs, 0)
		{
		}

		public BraretiaGridView (Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			// Each pass starts from zero spacing, so the child bottoms measured below come from a
			// compact layout and not from spacing added on an earlier pass.
			SetVerticalSpacing (0);

			base.OnLayout(changed, l, t, r, b);
			int height = b - t;

			int count = this.ChildCount;

			int contentBottom = 0;
			int rows = count / 2;

			// Figure out bottom bound
			for(int i = 0; i < count; i++)
			{
				View v = this.GetChildAt (i);
				contentBottom = Math.Max (contentBottom, v.Bottom);
			}

			// We need to adjust the vertical spacing so the grid view fills
			if(contentBottom < height && rows > 0)
			{
				// Children are counted two per row. For a height of 1000, six children ending at
				// 700 give 3 rows and a spacing of (1000 - 700) / 3 = 100.
				SetVerticalSpacing ((height - contentBottom) / rows);
				base.OnLayout (true, l, t, r, b);
			}
		}
	}
}
