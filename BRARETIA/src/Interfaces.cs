/*
 * Provides navigation and dialog helpers as extension methods on FragmentActivity. Show(Type)
 * creates a fragment and passes it to Show(Fragment). Show(Fragment) checks marker types in order:
 * login, then network, then unimplemented. It shows the matching alert in place of the fragment,
 * or replaces the main container and notifies MainActivity before and after. The ShowAlert and
 * ShowConfirm overloads build (label, button type, callback) tuples and pass them to
 * ShowTitledMessage. That method splits the message at periods into a dialog title and body. A
 * private dialog fragment offers login or sign-up by starting the startup activity with the target
 * fragment's name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Fragment = Android.Support.V4.App.Fragment;
using Java.Lang;
using Android.Support.V4.App;
using braretia.core;
using Android.Util;

namespace BRARETIA
{
    public static class FragmentActivityExtensions
    {
        /// <summary>
        /// Returns null when the application object is not a BraretiaApplication.
        /// </summary>
        public static BraretiaApplication Application(this FragmentActivity activity)
        {
            return activity.Application as BraretiaApplication;
        }

        public static void LockSideMenus(this FragmentActivity activity)
        {
            // No-op for any activity other than MainActivity; UnlockSideMenus follows the same
            // rule.
            var main = activity as MainActivity;
            if (main != null)
            {
                main.LockSideMenus();
            }
        }

        public static void UnlockSideMenus(this FragmentActivity activity)
        {
            var main = activity as MainActivity;
            if (main != null)
            {
                main.UnlockSideMenus();
            }
        }

        public static void PhoneCall(this FragmentActivity activity, string number)
        {
            // ACTION_CALL places the call directly rather than opening the dialer, so the app
            // needs the call-phone permission at run time. The number is appended to "tel:" as
            // given.
            var intent = new Intent(Intent.ActionCall, Android.Net.Uri.Parse("tel:" + number));
            activity.StartActivity(intent);
        }

        /// <summary>
        /// Without a constructor delegate, fragmentType must be a Fragment subclass with a public
        /// parameterless constructor, because Activator.CreateInstance is used. The delegate lets
        /// callers build fragments that need arguments.
        /// </summary>
        public static void Show(this FragmentActivity activity, Type fragmentType, Func<Fragment> constructor = null)
        {
            Fragment fragment = null;
            if (constructor == null)
            {
                fragment = Activator.CreateInstance(fragmentType) as Fragment;
            }
            else
                fragment = constructor();
			Show(activity, fragment);
        }

        public static void Show(this FragmentActivity activity, Fragment fragment)
        {
			System.Console.WriteLine (fragment.GetType ().Name);
            // Checks run in this order, so a fragment needing both login and network shows only
            // the login dialog when logged out. When an alert is shown, the fragment is discarded
            // and no navigation happens.
            if (fragment is IFragmentRequiresLogin && !BraretiaService.Instance.HasLogin())
            {
                activity.LoginRequiredAlert();
            }
            else if (fragment is IFragmentRequiresNetwork && ! BraretiaService.Instance.CheckConnection())
            {
                activity.ShowAlert(Resource.String.networkNotAvailable);
            }
            else if (fragment is UnimplementedFragment)
            {
                activity.UnimplementedActivityAlert();
            }
            else
            {
                MainActivity main = activity as MainActivity;
                if (main != null)
                {
                    // WillUnshowCurrentFragment runs before the replace and DidShowFragment after
                    // the commit. The commit is asynchronous, so the new fragment's views may not
                    // exist yet when DidShowFragment runs. CommitAllowingStateLoss lets this
                    // succeed after state has been saved, at the cost of the change being lost on
                    // restore.
                    main.WillUnshowCurrentFragment();
                }
                activity.SupportFragmentManager.BeginTransaction().Replace(Resource.Id.mainFragment, fragment).CommitAllowingStateLoss();
				if (main != null)
				{
					main.DidShowFragment(fragment);
				}
            }
        }

        public static void UnimplementedActivityAlert(this FragmentActivity activity)
        {
            var alert = new AlertDialog.Builder(activity).Create();
            alert.SetTitle("Screen not implemented");
            alert.SetButton("OK", (s, e) => alert.Dismiss());
            alert.Show();
        }

        public static void ShowAlert(this FragmentActivity activity, System.Exception exception, Action on_close = null, params string[] resource_data)
        {
            // The exception only selects the title resource; its own message is never shown. For
            // WebApiException, "invalid auth" gives invalidAuthError, other Error statuses and
            // ValidationError give silentError, and ApiError gives networkNotAvailable. Any other
            // status, or any other exception type, keeps generalError.
            var title = Resource.String.generalError;
            if (exception is NoConnectionException) {
                title = Resource.String.networkNotAvailable;
            }
            else if (exception is WebApiException) {
                var wa_exception = (WebApiException)exception;
                if (wa_exception.Response.Status == WebAPIEnum.Error) {
                    if (wa_exception.Response.ErrorMessage == "invalid auth") {
                        title = Resource.String.invalidAuthError;
                    } else {
                        // Silent Error
                        title = Resource.String.silentError;
                    }
                }
                else if (wa_exception.Response.Status == WebAPIEnum.ApiError) {
                    title = Resource.String.networkNotAvailable;
                }
                else if (wa_exception.Response.Status == WebAPIEnum.ValidationError) {
                    title = Resource.String.silentError;
                }
            }
			var buttons = new [] {
				Tuple.Create("OK", DialogButtonType.Positive, on_close),
			};
			activity.ShowTitledMessage(title, resource_data, buttons);
        }

        public static void ShowAlert(this FragmentActivity activity, int title_resource, Action on_close = null, params string[] resource_data)
        {
            var buttons = new[] {
				Tuple.Create("OK", DialogButtonType.Positive, on_close),
            };
            activity.ShowTitledMessage(title_resource, resource_data, buttons);
        }

        public static void ShowAlert(this FragmentActivity activity, string message, Action on_close = null)
        {
            var buttons = new[] {
				Tuple.Create("OK", DialogButtonType.Positive, on_close),
            };
            activity.ShowTitledMessage(message, buttons);
        }

        public static void ShowConfirm(this FragmentActivity activity, int title_resource, Action on_ok, Action on_close = null, params string[] resource_data)
        {
            var buttons = new[] {
				Tuple.Create("Cancel", DialogButtonType.Negative, on_close),
				Tuple.Create("OK", DialogButtonType.Positive, on_ok),
            };
            activity.ShowTitledMessage(title_resource, resource_data, buttons);
        }

        public static void ShowConfirm(this FragmentActivity activity, string message, Action on_ok, Action on_close = null)
        {
            var buttons = new[] {
				Tuple.Create("Cancel", DialogButtonType.Negative, on_close),
				Tuple.Create("OK", DialogButtonType.Positive, on_ok),
            };
            activity.ShowTitledMessage(message, buttons);
        }

        public static void ShowTitledMessage(this FragmentActivity activity, int title_resource, string[] resource_data, IEnumerable<Tuple<string, DialogButtonType, Action>> buttons)
        {
			// resource_data fills the {n} placeholders; it is an empty array when the caller
			// passes none. A resource with more placeholders than supplied values makes
			// string.Format throw FormatException.
			var source = activity.Resources.GetString(title_resource) ?? "";
			var dialog_message = string.Format(source, resource_data);
			activity.ShowTitledMessage(dialog_message, buttons);
		}
		public static void ShowTitledMessage(this FragmentActivity activity, string message, IEnumerable<Tuple<string, DialogButtonType, Action>> buttons)
		{
			var alert = new AlertDialog.Builder(activity).Create();
			// Every period splits the text, including one inside a number. Example: "Network not
			// available. Try again." gives title "Network not available." and body " Try again.".
			// A first part ending in "?" gets no added period. Text with no period becomes the
			// title plus "." and has no body.
			var source = message.Split('.');
			alert.SetTitle(source.FirstOrDefault() + (source.FirstOrDefault().EndsWith("?") ? string.Empty : "."));
			var description = source.Skip(1);
			if (description.Any()){
				alert.SetMessage(string.Join(".", description));
			}
			foreach (var button in buttons) {
				// Item2 is passed as the AlertDialog which-button id. Each button dismisses the
				// dialog before running its optional callback.
				alert.SetButton((int)button.Item2, button.Item1, (s, e) => { 
					alert.Dismiss();
					if (button.Item3 != null) button.Item3();
				});
			}
			alert.Show();
		}

		public static void LoginRequiredAlert(this FragmentActivity activity)
		{
			// Only shows a dialog; navigation is left to the buttons inside it.
			var ft = activity.SupportFragmentManager.BeginTransaction();
			var frag = new LoginRequiredDialogFragment();
			frag.Show (ft, "LoginRequiredDialogFragment");
		}

		private class LoginRequiredDialogFragment : Android.Support.V4.App.DialogFragment
		{
			public override View OnCreateView  (LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
			{	
				var view = inflater.Inflate(Resource.Layout.LoginRequiredLayout, container, false);
				var loginbtn = view.FindViewById<Button>(Resource.Id.btnLoginRequiredLogin);
				loginbtn.Click += Authenticate;
				var registerbtn = view.FindViewById<Button>(Resource.Id.btnLoginRequiredRegister);
				registerbtn.Click += Authenticate;
				view.FindViewById<Button>(Resource.Id.btnLoginRequiredClose).Click += (s, e) => {
					Dismiss ();
				};
				return view;
			}
			public override Android.App.Dialog OnCreateDialog (Android.OS.Bundle savedInstanceState) {
				Android.App.Dialog dialog = base.OnCreateDialog(savedInstanceState);
				// The title feature must be requested before content is set, so the dialog shows
				// just the inflated layout.
				dialog.Window.RequestFeature(Android.Views.WindowFeatures.NoTitle);
				return dialog;
			}
			private void Authenticate(object sender, EventArgs args)
			{
				var btn = sender as Button;

				// The extra carries the simple class name: LoginFragment by default, or
				// SignupFragment for the register button. The dialog is not dismissed when the
				// startup activity opens.
				var fragType = typeof(BRARETIA.Startup.LoginFragment).Name;
				if (btn.Id == Resource.Id.btnLoginRequiredRegister)
				{
					fragType = typeof(BRARETIA.Startup.SignupFragment).Name;
				}
				var intent = new Android.Content.Intent (Activity, typeof(BRARETIA.Startup.StartActivity));
				intent.PutExtra("fragment", fragType);

				Activity.StartActivity(intent);
			}
		}
	}
	/// <summary>
	/// Show never displays this type; it shows the "Screen not implemented" alert instead.
	/// </summary>
	public class UnimplementedFragment : Fragment {
	}


	public class IconData
	{
		public int Image;
		public string SymevoValue;
		public string Title;
		public string[] AdditionalSymevoValues;
	}
}
