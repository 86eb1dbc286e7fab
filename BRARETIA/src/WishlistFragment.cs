/*
 * Shows the user's wish lists in a drag-and-drop list and lets the user open, add, reorder, delete
 * and email them. OnCreateView gathers every list from GetWishLists into one List before it builds
 * the DragNDropAdapter on the UI context. A BRARETIAListViewContext routes row actions (render,
 * email, delete, sort, detail) back to this fragment. The title-bar edit button toggles an inline
 * name field, and TrySave creates a list from it and reloads the adapter. Each server-side change
 * shows a non-cancelable progress dialog, then on the UI thread dismisses it and either updates
 * the adapter or shows an alert.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Linq;
using System.Threading;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Analytics.Tracking;
using IO = System.IO;
using braretia.core;
using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Interfaces;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using Java.IO;
using Fragment = Android.Support.V4.App.Fragment;

namespace BRARETIA
{
    public class WishlistFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresLogin
    {
        /// <summary>
        /// Null until GetWishLists completes; ItemClick, TrySort, DeleteConfirm and TrySave all
        /// read it.
        /// </summary>
        private DragNDropAdapter<WishList> adapter = null;
        private ImageButton editButton = null;
        private BRARETIADragNDropListView listView = null;
        private LinearLayout editLayout = null;
        private EditText editText = null;
        private ImageButton editOKButton = null;

        public WishlistFragment()
            : base()
        {
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var viewGroup = inflater.Inflate(Resource.Layout.list, container, false);

            listView = viewGroup.FindViewById<BRARETIADragNDropListView>(Resource.Id.listView);
            var progress = viewGroup.FindViewById<View>(Resource.Id.list_progressbar);
            progress.Visibility = ViewStates.Visible;

            // The callbacks the drag-and-drop list invokes for row rendering and row actions; each
            // one forwards to a method of this fragment.
            var context = new BRARETIAListViewContext<WishList>
            {
                Render = Render,
                EmailConfirm = item => EmailConfirm(item),
                DeleteConfirm = item => DeleteConfirm(item),
                TrySort = (s, e) => TrySort(s, e),
                ViewDetail = (item, position) => ViewDetail(item, position)
            };

            editLayout = viewGroup.FindViewById<LinearLayout>(Resource.Id.editLayout);
            editText = viewGroup.FindViewById<EditText>(Resource.Id.editText);
            editOKButton = viewGroup.FindViewById<ImageButton>(Resource.Id.okButton);
            editOKButton.Click += new EventHandler(TrySave);

            var items = new List<WishList>();
            // Aggregate fills items in place and emits once, only when the source completes.
            // ObserveOn uses the context captured here in OnCreateView, so the adapter is built on
            // the UI thread. On error the alert's callback leaves the screen.
            BraretiaService.Instance.GetWishLists()
                .Aggregate(items, (x, y) => { x.Add(y); return x; })
                .ObserveOn(SynchronizationContext.Current)
                .Subscribe(x =>
                {
                    progress.Visibility = ViewStates.Gone;
                    adapter = new DragNDropAdapter<WishList>(listView, this.Activity, items, false, context, Resource.Id.title);
                    listView.setDragNDropAdapter(adapter);
                }, ex =>
                {
                    this.Activity.ShowAlert(ex, () => { this.Activity.OnBackPressed(); });
                }
            );
            listView.ItemClick += new EventHandler<AdapterView.ItemClickEventArgs>(ItemClick);

            editButton = new ImageButton(this.Activity);
            editButton.SetImageResource(Resource.Drawable.edit);
            editButton.SetBackgroundColor(Color.Transparent);
            editButton.Click += (s, e) =>
            {
                // listView.Enabled doubles as the edit-mode flag: enabled means not editing, so
                // the first tap opens the name field and the next tap closes it.
                if (listView.Enabled)
                {
                    editText.Text = string.Empty;
                    editLayout.Visibility = ViewStates.Visible;
                    listView.Enabled = false;
                    editButton.SetImageResource(Resource.Drawable.edit_gray);
                    editText.RequestFocus();
                    
                    InputMethodManager imm = (InputMethodManager)this.Activity.GetSystemService(Context.InputMethodService);
                    imm.ShowSoftInput(editText, ShowFlags.Forced);
                    imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
                }
                else
                {
                    CancelEdit();
                }
            };

            return viewGroup;
        }

        private void ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // Looks the row up by its adapter position; ViewDetail below receives the item
            // directly from the list context.
            this.Activity.Show(new WishlistDetailFragment(adapter[e.Position]));
        }

        private void ViewDetail(WishList item, int index)
        {
            this.Activity.Show(new WishlistDetailFragment(item));
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(this.Activity).FragmentStop(this);
            // Closing the editor on pause means the screen always comes back in its normal,
            // non-editing state.
            CancelEdit();
            base.OnPause();
        }

        private void Edit()
        {
            editButton.SetImageResource(Resource.Drawable.edit_gray);
        }

        /// <summary>
        /// Restores every value the edit button changed. Calling it when not editing just sets the
        /// same values again.
        /// </summary>
        private void CancelEdit()
        {
            listView.Enabled = true;
            editText.ClearFocus();
            HideKeyboard();
            editLayout.Visibility = ViewStates.Gone;
            editButton.SetImageResource( Resource.Drawable.edit);
        }

        private void HideKeyboard()
        {
            InputMethodManager imm = (InputMethodManager)this.Activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(this.View.WindowToken, 0);
        }

        private void EmailConfirm(WishList item)
        {
            this.Activity.ShowConfirm(Resource.String.action_wishlist_email, () =>
            {
                EasyTracker.GetInstance(this.Activity).Send(MapBuilder.CreateEvent("Wishlist", "Tap", "email", null).Build());

                // ActionSendMultiple together with the "message/rfc822" type lets the body carry
                // several image attachments for mail apps.
                var mail = new Intent(Intent.ActionSendMultiple);
                mail.PutExtra(Intent.ExtraSubject, string.Format(this.Activity.Resources.GetText(Resource.String.wishlist_email_title), item.Title));

                var mailBody = new StringBuilder();
                int i = 1;
                ISymevoMobileAPI api = BraretiaService.Instance.SymevoMobileAPI;
                
                var list = new List<IParcelable>();

                foreach (var entry in item.Items)
                {
                    // Each entry is numbered from 1, for example "1. Shoes", followed by its
                    // store, notes and price lines.
                    mailBody.AppendFormat("{0}. {1}\n", i, entry.Title);
                    
                    string storeName = string.Empty;
                    // Takes the name of the first tenant with that ExtID that has at least one
                    // destination location; otherwise the store line stays empty.
                    foreach (var s in api.GetTenantByExtID(entry.StoreExtID))
                    {
                        if (s.DestinationLocations.Count > 0)
                        {
                            storeName = s.GetDisplayNameForLanguage(BraretiaService.Instance.SymevoMobileAPI.DefaultLanguageID, BraretiaService.Instance.SymevoMobileAPI.DefaultLanguageID);
                            break;
                        }
                    }
                    
                    mailBody.AppendFormat("Store: {0}\n", storeName);
                    mailBody.AppendFormat("Notes: {0}\n", entry.Notes);
                    mailBody.AppendFormat("Price: {0}\n\n",entry.Price);
                    
                    if (!string.IsNullOrEmpty(entry.ImageLocation))
                    {
                        try
                        {
                            // Images are copied into a "braretia" folder on external storage as
                            // photo{i}.jpg, where i is the entry's number. Entry 3 becomes
                            // photo3.jpg, replacing any file left there by an earlier email.
                            var dir = new IO.DirectoryInfo(IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "braretia"));
                            if (!dir.Exists)
                            {
                                dir.Create();
                            }
                            var file = new Java.IO.File(dir.FullName, string.Format("photo{0}.jpg", i));
                            // Any exception in creating the folder or copying the image is
                            // swallowed, so only that entry's attachment is lost and the email
                            // still goes out.
                            this.CopyFile(entry.ImageLocation, file);
                            list.Add(Android.Net.Uri.FromFile(file));
                        }
                        catch 
                        {
                            // ignore copy failure
                        }
                    }

                    // Increments for every entry, with or without an image, so photo numbers match
                    // the numbering in the body.
                    i++;
                }

                // The stream extra is attached only when at least one image was copied.
                if (list.Count > 0)
                {
                    mail.PutParcelableArrayListExtra(Intent.ExtraStream, list);
                }
                mail.PutExtra(Intent.ExtraText, mailBody.ToString());
                mail.SetType("message/rfc822");
                this.StartActivity(mail);
            }, null, item.Title);
        }

        /// <summary>
        /// Copies the file in 1024-byte chunks until Read returns a value of 0 or less, which it
        /// does at end of file.
        /// </summary>
        public void CopyFile(string src, Java.IO.File dst)
        {
            var @in = new FileInputStream(src);
            var @out = new FileOutputStream(dst);

            byte[] buf = new byte[1024];
            int len;
            while ((len = @in.Read(buf)) > 0) {
                @out.Write(buf, 0, len);
            }
            @in.Close();
            @out.Close();
        }

        private void DeleteConfirm(WishList item)
        {
            this.Activity.ShowConfirm(Resource.String.delete_wishlist, () =>
            {
                var pd = new ProgressDialog(this.Activity);
                pd.SetMessage(this.Activity.Resources.GetText(Resource.String.PleaseWait));
                pd.SetCancelable(false);
                pd.Show();

                // The row is removed from the adapter only after the server call succeeds; on
                // error the list is left unchanged.
                BraretiaService.Instance.RemoveWishList(item)
                    .Subscribe(isSuccess =>
                        {
                            this.RunOnUiThread(() =>
                            {
                                EasyTracker.GetInstance(this.Activity).Send(MapBuilder.CreateEvent("Wishlist", "Tap", "remove", null).Build());

                                pd.Dismiss();
                                adapter.DeleteItem(item);
                            });
                        }, ex =>
                        {
                            this.RunOnUiThread(() =>
                            {
                                pd.Dismiss();
                                this.Activity.ShowAlert(ex, null);
                            });
                        }
                    );
            }, null, item.Title);
        }

        private void TrySort(int startPosition, int endPosition)
        {
            var pd = new ProgressDialog(this.Activity);
            pd.SetMessage(this.Activity.Resources.GetText(Resource.String.PleaseWait));
            pd.SetCancelable(false);
            pd.Show();

            int s = startPosition;
            int e = endPosition;
            // Shifts one end of the move before calling the service. Dragging from 1 to 3 sends
            // (1, 4), and dragging from 3 to 1 sends (4, 1). The item is read from the adapter
            // before its local move, and adapter.Sort is then given the unshifted positions.
            if (e < s)
            {
                s++;
            }
            else
            {
                e++;
            }
            BraretiaService.Instance.ReorderWishList(s, e, this.adapter[startPosition])
                .Subscribe(isSuccess =>
                    {
                        this.RunOnUiThread(() =>
                        {
                            pd.Dismiss();
                            adapter.Sort(startPosition, endPosition);
                        });
                    }, ex =>
                    {
                        this.RunOnUiThread(() =>
                        {
                            pd.Dismiss();
                            this.Activity.ShowAlert(ex, null);
                        });
                    }
                );
        }

        private void TrySave(object sender, EventArgs args)
        {
            // An empty name does nothing and leaves the editor open.
            if (!string.IsNullOrEmpty(editText.Text))
            {
                // A new WishList carrying only a title is sent through UpdateWishList.
                var item = new WishList();
                item.Title = this.editText.Text;

                var pd = new ProgressDialog(this.Activity);
                pd.SetMessage(this.Activity.Resources.GetText(Resource.String.PleaseWait));
                pd.SetCancelable(false);
                pd.Show();

                BraretiaService.Instance.UpdateWishList(item)
                    .Subscribe(i =>
                        {
                            this.RunOnUiThread(() =>
                            {
                                EasyTracker.GetInstance(this.Activity).Send(MapBuilder.CreateEvent("Wishlist", "Tap", "edit", null).Build());

                                pd.Dismiss();
                                CancelEdit();
                                // Replaces the adapter contents with a fresh GetWishLists
                                // enumeration rather than inserting the one new item.
                                adapter.UpdateItems(BraretiaService.Instance.GetWishLists().ToEnumerable());
                            });
                        }, ex =>
                        {
                            this.RunOnUiThread(() =>
                            {
                                pd.Dismiss();
                                this.Activity.ShowAlert(ex, null);
                            });
                        }
                    );
            }
        }

        /// <summary>
        /// Each row shows only its front layout with the title; the back layout is hidden every
        /// time a row is rendered.
        /// </summary>
        private static void Render(WishList item, DragNDropListHolder holder)
        {
            holder.BackLayout.Visibility = ViewStates.Gone;
            holder.FrontLayout.Visibility = ViewStates.Visible;
            holder.TitleView.SetText(item.Title);
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            bar.Render("WISHLISTS", new[] { editButton });
        }

        public override void OnResume()
        {
            base.OnResume();
            // Paired with FragmentStop in OnPause so analytics tracks the visible time of this
            // screen.
            EasyTracker.GetInstance(this.Activity).FragmentStart(this);
        }
        
    }
}
