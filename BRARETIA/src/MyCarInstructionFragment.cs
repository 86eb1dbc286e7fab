/*
 * Shows a fixed series of instruction pages in a flipper. A button leaves the opening page, swipes
 * then move between the later pages, and a second button passes control to the activity's back
 * handling. The page index is kept beside the flipper so that swipes can be bounded. Analytics
 * tracking starts on resume and stops on pause.
 */
using System;

using Android.OS;
using Android.Views;
using Android.Graphics;
using Android.Widget;

using Android.Support.V4.App;

using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Interfaces;

using Google.Analytics.Tracking;

namespace BRARETIA
{
	public class MyCarInstructionFragment : Fragment, IFragmentWithTitleBar
	{
		ViewFlipper flipper;
		/// <summary>
		/// Tracks the flipper's shown child. Index 0 is the opening page. Once the first button
		/// sets it to 1, the swipe handlers keep it within 1 to 3.
		/// </summary>
		int currentIndex = 0;

		const int InstructionMaxIndex = 3;

		public MyCarInstructionFragment() : base() { }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			var view = inflater.Inflate(Resource.Layout.MyCarInstruction, container, false);

			flipper = view.FindViewById<ViewFlipper>(Resource.Id.MyCarInstructionFlipper);
			flipper.SetOnTouchListener(new BRARETIASwipeListener(Activity,
										null,
										OnSwipeRight,
										OnSwipeLeft
										));

			var backOne = view.FindViewById<Button>(Resource.Id.MyCarInstructionBackOne);
			// Leaving the opening page sets the index to 1 directly. That is what enables swiping,
			// since the left swipe refuses to move while the index is 0.
			backOne.Click += (object sender, EventArgs e) => { currentIndex = 1; flipper.ShowNext(); };

			var backTwo = view.FindViewById<Button>(Resource.Id.MyCarInstructionBackTwo);
			backTwo.Click += (object sender, EventArgs e) => { Activity.OnBackPressed(); };

			return view;
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			bar.Render("HOW DO I SAVE?", null, null, null, null);
		}
			
		public void OnSwipeRight(MotionEvent ev)
		{
			// Stops at index 1, so swiping never returns to the opening page.
			if (currentIndex > 1)
			{
				currentIndex--;
				flipper.ShowPrevious();
			}
		}
			
		public void OnSwipeLeft(MotionEvent ev)
		{
			// Allows a step forward while the index is below 3, so the index stops at the
			// last instruction page.
			if (currentIndex != 0 && currentIndex < InstructionMaxIndex)
			{
				currentIndex++;
				flipper.ShowNext();
			}
		}

		public override void OnResume()
		{
			base.OnResume();
			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause()
		{
			EasyTracker.GetInstance(Activity).FragmentStop(this);
			base.OnPause();
		}
	}
}
