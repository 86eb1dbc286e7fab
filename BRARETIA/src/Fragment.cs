/*
 * Base fragment whose resume hides the soft keyboard and, only when hosted by MainActivity, closes
 * the side menus, locks or unlocks them by marker interface, and either lets the fragment fill the
 * title bar or hides it.
 */
using System;
using Android.Content;
using Android.Support.V4.App;
using Android.Views.InputMethods;
using Google.Analytics.Tracking;
using AndroidFragment = Android.Support.V4.App.Fragment;

namespace BRARETIA
{
	public class Fragment : AndroidFragment
	{
		public override void OnResume()
		{
			base.OnResume();
			var manager =
				(InputMethodManager)Activity.GetSystemService(Context.InputMethodService);
			manager.HideSoftInputFromWindow(View.WindowToken, 0);

			MainActivity activity = Activity as MainActivity;

			if(activity == null)
				return;

			activity.CloseSideMenus();

			if(this is IFragmentWithoutSidemenu)
			{
				activity.LockSideMenus();
			}
			else
			{
				activity.UnlockSideMenus();
			}

			if(this is IFragmentWithTitleBar)
			{
				IFragmentWithTitleBar fragmentWithTitlebar = this as IFragmentWithTitleBar;
				fragmentWithTitlebar.RenderTitlebar(activity.ShowTitleBar());
			}
			else
			{
				activity.HideTitleBar();
			}
		}

		/// <summary>
		/// Spaces become underscores before the lookup; when no string resource has that name (id
		/// 0), the underscored name itself is returned, e.g. "Opening Hours" falls back to
		/// "Opening_Hours".
		/// </summary>
		protected string GetNamedResourceString(string name)
		{
			name = name.Replace(' ', '_');
			int resId = Resources.GetIdentifier(name, "string", Activity.PackageName);

			if(resId == 0)
			{
				return name;
			}
		
			return Resources.GetString(resId);
		}

		protected void RunOnUiThread(Action action)
		{
			Activity.RunOnUiThread(action);
		}
	}
}
