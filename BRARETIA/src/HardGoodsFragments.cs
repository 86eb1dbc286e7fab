/*
 * Android screens for a wish list, its items and a gift card page. The list screen fills a
 * drag-and-drop adapter from the wishlist each time it resumes. Tapping a row opens the item view;
 * the row's detail action or the add button opens the edit form, which adds an item when given
 * null and edits one otherwise. The item view finds the item's store through the mapping API and
 * offers map, call, edit and delete. Service calls return observables whose callbacks switch back
 * to the UI thread, and every screen tells EasyTracker it started in OnResume and stopped in
 * OnPause.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using braretia.core;
using System.IO;
using Android.Graphics;
using Android.Provider;
using Android.Support.V4.App;
using Symevo.Mapp.Api.Base;
using Symevo.Mapp.Api.Interfaces;
using Google.Analytics.Tracking;


namespace BRARETIA
{
	/// <summary>
	/// Shows one wishlist's items in a list whose rows can be dragged to a new order.
	/// </summary>
	public class WishlistDetailFragment : Fragment, IFragmentWithTitleBar, IFragmentWithCustomConstructor 
	{
		WishList wishlist;
		/// <summary>
		/// Created in OnCreateView; OnResume, DeleteConfirm and TrySort all use it, so they rely on
		/// the view having been created first.
		/// </summary>
		DragNDropAdapter<WishListItem> adapter;
		/// <summary>
		/// Built in OnCreateView but never added to the layout; RenderTitlebar hands it to the
		/// title bar, and a tap opens the edit form with a null item, meaning a new entry.
		/// </summary>
		ImageButton addButton;

		public WishlistDetailFragment(WishList wishlist)
		{
			this.wishlist = wishlist;
		}

		/// <summary>
		/// Builds a new instance bound to the same wishlist, since the class has no parameterless
		/// constructor.
		/// </summary>
		Func<Fragment> IFragmentWithCustomConstructor.Constructor()
		{
			return () => new WishlistDetailFragment(wishlist);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var layout = inflater.Inflate(Resource.Layout.ListLayout, container, false);
			var listView = layout.FindViewById<BRARETIADragNDropListView> (Resource.Id.list);
			// Rows show only the front layout with the item title; delete, detail and sort actions
			// call back into this fragment's methods.
			BRARETIAListViewContext<WishListItem> context = new BRARETIAListViewContext<WishListItem>
			{
				Render = (WishListItem item, DragNDropListHolder holder) => { holder.BackLayout.Visibility = ViewStates.Gone; holder.FrontLayout.Visibility = ViewStates.Visible; holder.EmailButton.Visibility = ViewStates.Gone; holder.TitleView.SetText(item.Title); },
				DeleteConfirm = DeleteConfirm,
				ViewDetail = ViewDetail,
				TrySort = TrySort
			};
			// Starts with an empty list; the real rows arrive in OnResume through UpdateItems.
			adapter = new DragNDropAdapter<WishListItem>(listView, this.Activity, new List<WishListItem>(), false, context, Resource.Id.dragHandleListViewItem);
			listView.setDragNDropAdapter (adapter);
			listView.ItemClick += ItemClick;

			addButton = new ImageButton(Activity);
			addButton.SetImageResource (Resource.Drawable.plus_select);
			addButton.SetBackgroundColor (Color.Transparent);
			addButton.Click += (s, e) => { this.Activity.Show(new WishlistItemEditFragment(wishlist, null)); };			
			return layout;
		}

		void ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// The tapped position indexes wishlist.Items, not the adapter, so it assumes the rows
			// follow the wishlist order.
			this.Activity.Show(new WishlistItemFragment(wishlist, wishlist.Items[e.Position]));
		}

		public override void OnResume()
		{
			base.OnResume();
			// Replaces the adapter rows with the wishlist's current items whenever the screen
			// comes back, so changes made on other screens appear.
			adapter.UpdateItems(wishlist.Items);
		    EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		/// <summary>
		/// The row's detail action opens the edit form, while a plain row tap opens the read-only
		/// view.
		/// </summary>
		void ViewDetail (WishListItem item, int index)
		{
			this.Activity.Show(new WishlistItemEditFragment(wishlist, item));
		}

		/// <summary>
		/// Asks for confirmation with the item title, then removes the item on the service behind a
		/// progress dialog that can't be cancelled. The row leaves the adapter only after the
		/// service reports success; on failure the dialog closes and the error is shown.
		/// </summary>
		void DeleteConfirm(WishListItem item)
		{
			Activity.ShowConfirm (Resource.String.confirmation_delete, () => {
				var pd = new ProgressDialog(Activity);
				pd.SetMessage(Activity.Resources.GetText(Resource.String.loading));
				pd.SetCancelable(false);
				pd.Show();
				BraretiaService.Instance.RemoveWishListItem(wishlist, item).Subscribe(isSuccess =>
				{
				    this.RunOnUiThread(() =>
				        {
				            pd.Dismiss();
				            // update listview
				            adapter.DeleteItem(item);
				        });
				}, ex =>
				{
				    this.RunOnUiThread(() =>
				        {
				            pd.Dismiss();
				            Activity.ShowAlert(ex);
				        });
				});
			}, null, item.Title);
		}

		/// <summary>
		/// Receives the drag's source and drop positions, sends the move to the service first, and
		/// reorders the adapter only in the success callback.
		/// </summary>
		void TrySort (int startPosition, int endPosition)
		{
			var pd = new ProgressDialog(Activity);
			pd.SetMessage(Activity.Resources.GetText(Resource.String.loading));
			pd.SetCancelable(false);
			pd.Show();
			// Copies are adjusted for the service, while startPosition and endPosition stay
			// unchanged for the adapter lookup and the local Sort.
			var start = startPosition;
			var end = endPosition;
			// Whichever position lies lower in the list is raised by one before sending. Dragging
			// from 2 to 5 sends start 2, end 6; dragging from 5 to 2 sends start 6, end 2; equal
			// positions take the else branch, so 3 to 3 sends 3 and 4.
			if(end < start)
			{
				start ++;
			}
			else
			{
				end ++;
			}
			// The item is read at startPosition before any local reorder, so the service gets the
			// dragged item.
			BraretiaService.Instance.ReorderWishListItem(start, end, wishlist, adapter[startPosition]).Subscribe(isSuccess => 
			    {
			        this.RunOnUiThread(() =>
			            {
			                pd.Dismiss();
			                // sort adapter
			                adapter.Sort(startPosition, endPosition);

			            });
			    }, ex =>
			    {
			        this.RunOnUiThread(() =>
			            {
			                pd.Dismiss();
			                Activity.ShowAlert(ex);
			            });
			    });

		}

        /// <summary>
        /// Shows the wishlist title with the add button; addButton is null until OnCreateView has
        /// run.
        /// </summary>
        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            bar.Render(wishlist.Title, new ImageButton[] { addButton });
        }

		/// <summary>
		/// Tracking stops before the base pause, the reverse of the order in OnResume.
		/// </summary>
		public override void OnPause()
		{
			EasyTracker.GetInstance(Activity).FragmentStop(this);
			base.OnPause();
		}
	}

	/// <summary>
	/// Read-only view of one wishlist item, with edit and delete in the title bar and map and call
	/// buttons for the item's store.
	/// </summary>
	public class WishlistItemFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresLogin, IFragmentWithCustomConstructor
    {
        WishList wishlist;
        WishListItem item;

        /// <summary>
        /// Fetched in OnCreateView and cleared in OnDestroyView; OnResume reads it to look up the
        /// store, so it is valid only between those two calls.
        /// </summary>
        private ISymevoMobileAPI mapAPI;

        public WishlistItemFragment(WishList wishlist, WishListItem item)
        {
            this.wishlist = wishlist;
            this.item = item;
        }

        /// <summary>
        /// Longest side of the shown photo in dp; OnResume scales it by the display density.
        /// </summary>
        private const int MAX_IMAGE_EDGE = 115;

        private TextView titleText;
        private EditText notesText;
        private TextView priceText;
        private TextView storeText;
        private ImageView photoImage;
        private Button mapButton;
        private Button callButton;
        private ImageButton editButton;
        private ImageButton deleteButton;

        Func<Fragment> IFragmentWithCustomConstructor.Constructor()
        {
            return () => new WishlistItemFragment(wishlist, item);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var layout = inflater.Inflate(Resource.Layout.WishlistItemDetailLayout, container, false);

            photoImage = layout.FindViewById<ImageView>(Resource.Id.giftcard);
            // Stays hidden until OnResume finds an image location.
            photoImage.Visibility = ViewStates.Gone;

            titleText = layout.FindViewById<TextView>(Resource.Id.titleText);
            notesText = layout.FindViewById<EditText>(Resource.Id.notesTextEntry);
            priceText = layout.FindViewById<TextView>(Resource.Id.priceText);

            storeText = layout.FindViewById<TextView>(Resource.Id.storeTextEntry);
            mapButton = layout.FindViewById<Button>(Resource.Id.mapStoreButton);
            callButton = layout.FindViewById<Button>(Resource.Id.callStoreButton);

            deleteButton = new ImageButton(Activity);
            deleteButton.SetImageResource(Resource.Drawable.trashbutton_select);
            deleteButton.SetBackgroundColor(Color.Transparent);
            // Confirms with the item title, deletes on the service, and on success goes back,
            // since this item no longer exists; on failure the error is shown and the screen
            // stays.
            deleteButton.Click += (s, e) =>
            {
                Activity.ShowConfirm(Resource.String.confirmation_delete, () => {
                    var pd = new ProgressDialog(Activity);
                    pd.SetMessage(Activity.Resources.GetText(Resource.String.loading));
                    pd.SetCancelable(false);
                    pd.Show();

                    // The service replies off the UI thread, so the callbacks marshal back.
                    BraretiaService.Instance.RemoveWishListItem(wishlist, item).Subscribe(
                        success => RunOnUiThread(() =>
                        {
                            pd.Dismiss();
                            Activity.OnBackPressed();

                        }), ex => RunOnUiThread(() =>
                        {
                            pd.Dismiss();
                            Activity.ShowAlert(ex);
                        })
                    );
                }, null, item.Title);
            };

            editButton = new ImageButton(Activity);
            editButton.SetImageResource(Resource.Drawable.edit_select);
            editButton.SetBackgroundColor(Color.Transparent);
            editButton.Click += (s, e) =>
            {
                Activity.Show(new WishlistItemEditFragment(wishlist, item));
            };

            // store is filled in OnResume; the null check covers taps when no matching store was
            // found.
            callButton.Click += (sender, e) =>
            {
                if (store != null)
                    Activity.PhoneCall(store.Phone());
            };

            mapButton.Click += (sender, e) =>
            {
                if (store != null)
                    Activity.Show(new MapFragment(store));
            };

            mapAPI = BraretiaService.Instance.GetSymevoMobileAPI(Activity);

            return layout;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            mapAPI = null;
        }

        /// <summary>
        /// Set in OnResume from the first tenant matching item.StoreExtID; the map and call
        /// handlers read it.
        /// </summary>
        private IDestination store;

        /// <summary>
        /// Every field is reloaded here rather than in OnCreateView, so changes saved in the edit
        /// form show on return.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();

            titleText.Text = item.Title;
            if (!String.IsNullOrEmpty(item.Price))
                priceText.Text = "$ " + item.Price;
            notesText.Text = item.Notes;

            if (!String.IsNullOrEmpty(item.ImageLocation))
            {
                photoImage.SetImageURI(Android.Net.Uri.Parse(item.ImageLocation));
                // This holds the display density (pixels per dp). The longer edge
                // becomes round(density * 115). The shorter edge rounds up in dp before scaling.
                // For example, a 400x300 image at density 2 gives 230 x round(2 * ceil(86.25)) =
                // 230 x 174 pixels.
                var density = Activity.Resources.DisplayMetrics.Density;
                // Landscape images get the maximum edge as width; square and portrait ones get it
                // as height. A 200x200 image at density 1.5 takes the else branch and becomes
                // 173x173 pixels.
                if (photoImage.Drawable.IntrinsicWidth > photoImage.Drawable.IntrinsicHeight)
                {
                    photoImage.LayoutParameters = new LinearLayout.LayoutParams((int)(density * MAX_IMAGE_EDGE + .5f),
                                                                                (int)(density * (Math.Ceiling(((double)MAX_IMAGE_EDGE) * photoImage.Drawable.IntrinsicHeight / photoImage.Drawable.IntrinsicWidth)) + .5));
                }
                else
                {
                    photoImage.LayoutParameters = new LinearLayout.LayoutParams((int)(density * (Math.Ceiling(((double)MAX_IMAGE_EDGE) * photoImage.Drawable.IntrinsicWidth / photoImage.Drawable.IntrinsicHeight)) + .5),
                                                                                (int)(density * MAX_IMAGE_EDGE + .5f));
                }
                photoImage.Visibility = ViewStates.Visible;
            }
            else
            {
                photoImage.Visibility = ViewStates.Gone;
            }

            // No lookup runs when the item has no store id, and an empty result is handled the
            // same as no store.
            var stores = String.IsNullOrEmpty(item.StoreExtID) ? null : mapAPI.GetTenantByExtID(item.StoreExtID);
            if (stores != null && stores.Count > 0)
            {
                store = stores[0];
                storeText.Text = store.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
                mapButton.Enabled = true;
                // The map button is enabled for any found store; the call button only when the
                // store has a phone number.
                callButton.Enabled = !String.IsNullOrEmpty(store.Phone());
            }
            else
            {
                storeText.Text = string.Empty;
                mapButton.Enabled = false;
                callButton.Enabled = false;
            }

            EasyTracker.GetInstance(Activity).FragmentStart(this);
        }

        public override void OnPause()
        {
            EasyTracker.GetInstance(this.Activity).FragmentStop(this);
            base.OnPause();
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            // Empty title; the bar carries the edit and delete buttons built in OnCreateView.
            bar.Render(string.Empty, new ImageButton[] { editButton, deleteButton });
        }
    }
        public partial class WishlistItemEditFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresLogin, IFragmentWithCustomConstructor, IStoreSelectionCallBack
        {
            /// <summary>
            /// Request codes for StartActivityForResult; OnActivityResult uses them to tell the
            /// camera result from the gallery result.
            /// </summary>
            const int TAKE_PHOTO = 1;
            const int TAKE_PHOTOROLL = 2;

            private EditText titleText;
            private EditText storeText;
            private EditText notesText;
            private EditText priceText;
            private Button saveButton;

            /// <summary>
            /// Ext id of the chosen store, saved with the item; null when no store is chosen or
            /// after CancelStore clears it.
            /// </summary>
            private string storeId;
            private ImageButton storeCancelButton;
            private ImageView photoImage;
            private ImageButton removePhotoButton;
            private TextView removePhotoButtonLabel;
            private ImageButton photoButton;
            private TextView photoButtonLabel;
            private ImageButton photoRollButton;
            private TextView photoRollButtonLabel;
            /// <summary>
            /// The current photo, decoded from the saved image, taken with the camera or picked
            /// from the gallery; null means no photo, and TogglePhoto shows or hides the controls
            /// by it.
            /// </summary>
            private Bitmap photo;

            private WishList wishlist;
            private WishListItem item;

            /// <summary>
            /// Shared by CancelStore and StoreTextClick, so a second tap on either within 1000 ms
            /// is ignored.
            /// </summary>
            private long mLastClickTime = 0;
            /// <summary>
            /// Set when a photo is added, replaced or removed, and passed to the service with the
            /// photo stream; a photo only loaded from the saved item leaves it false.
            /// </summary>
            private bool hasPhotoChange = false;

	        public WishlistItemEditFragment(WishList wishlist, WishListItem item)
            {
		        this.wishlist = wishlist;
		        this.item = item;
	        }

	        Func<Fragment> IFragmentWithCustomConstructor.Constructor()
	        {
		        return () => new WishlistItemEditFragment(wishlist, item);
	        }

            public string StoreNameText
            {
                get { return storeText.Text; }
            }

	        /// <summary>
	        /// Builds a form that adds an item when item is null and edits it otherwise; in edit
	        /// mode it fills the fields, turns StoreExtID into a store name and loads the saved
	        /// photo.
	        /// </summary>
	        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
	        {
		        var layout = inflater.Inflate(Resource.Layout.WishlistItemEditLayout, container, false);

		        photoImage = layout.FindViewById<ImageView>(Resource.Id.giftcard);
		        removePhotoButton = layout.FindViewById<ImageButton>(Resource.Id.removePhotoButton);
		        removePhotoButtonLabel = layout.FindViewById<TextView>(Resource.Id.removePhotoButtonLabel);
		        removePhotoButton.Click += RemovePhotoClick;
		        removePhotoButtonLabel.Click += RemovePhotoClick;
		        photoButton = layout.FindViewById<ImageButton>(Resource.Id.takePhotoButton);
		        photoButtonLabel = layout.FindViewById<TextView>(Resource.Id.takePhotoButtonLabel);
		        photoButton.Click += PhotoClick;
		        photoButtonLabel.Click += PhotoClick;
		        photoRollButton = layout.FindViewById<ImageButton>(Resource.Id.photoRollButton);
		        photoRollButtonLabel = layout.FindViewById<TextView>(Resource.Id.photoRollButtonLabel);
		        photoRollButton.Click += PhotoRollClick;
		        photoRollButtonLabel.Click += PhotoRollClick;

		        titleText = layout.FindViewById<EditText>(Resource.Id.titleText);
		        notesText = layout.FindViewById<EditText>(Resource.Id.notesTextEntry);
		        priceText = layout.FindViewById<EditText>(Resource.Id.priceText);
		        saveButton = layout.FindViewById<Button>(Resource.Id.submitButton);
		        saveButton.Click += SubmitClick;

		        storeText = layout.FindViewById<EditText>(Resource.Id.storeTextEntry);
                storeText.Click += StoreTextClick;
		        storeCancelButton = layout.FindViewById<ImageButton>(Resource.Id.cancelStoreButton);
                storeCancelButton.Click += CancelStore;

		        // With a null item the button keeps its layout text and the fields stay empty.
		        if(item != null)
		        {
			        saveButton.SetText("UPDATE");
			        titleText.Text = item.Title;
			        notesText.Text = item.Notes;
			        priceText.Text = item.Price;
			        if(!String.IsNullOrEmpty(item.StoreExtID))
			        {
				        var mapAPI = BraretiaService.Instance.SymevoMobileAPI;
				        // The first tenant with the ext id is used; if none exists, storeId stays
				        // null and the item is saved without a store.
				        var store = mapAPI.GetTenantByExtID(item.StoreExtID).FirstOrDefault();
				        if(store != null)
				        {
					        storeId = store.ExtID;
					        storeText.Text = store.GetDisplayNameForLanguage(mapAPI.DefaultLanguageID, mapAPI.DefaultLanguageID);
					        storeCancelButton.SetImageResource(Resource.Drawable.xbutton_select);
					        // Selected marks that a store is set, so the next tap on this button
					        // clears it instead of opening the picker.
					        storeCancelButton.Selected = true;
				        }
			        }
			        if(!String.IsNullOrEmpty(item.ImageLocation))
			        {
				        // ImageLocation is decoded here as a file path, while the item view loads
				        // it as a URI.
				        photo = BitmapFactory.DecodeFile(item.ImageLocation);
				        TogglePhoto();
			        }
		        }

                return layout;
	        }

            /// <summary>
            /// Switches on storeCancelButton.Selected: when set, it clears the store and restores
            /// the picker icon; when not, it opens the store dialog.
            /// </summary>
            private void CancelStore(object sender, EventArgs e)
            {
		        if(SystemClock.ElapsedRealtime() - mLastClickTime < 1000) {
			        return;
		        }
		        mLastClickTime = SystemClock.ElapsedRealtime();
		        if(storeCancelButton.Selected)
		        {
			        storeText.Text = string.Empty;
			        storeId = null;			
			        storeCancelButton.Selected = false;
			        storeCancelButton.SetImageResource(Resource.Drawable.cancel_mapstore_select);
		        }
		        else
		        {
			        ShowStoreSelection();
		        }
	        }

	        private void StoreTextClick(object sender, EventArgs e)
	        {
		        if(SystemClock.ElapsedRealtime() - mLastClickTime < 1000) {
			        return;
		        }
		        mLastClickTime = SystemClock.ElapsedRealtime();
		        ShowStoreSelection();
	        }

	        /// <summary>
	        /// Opens the dialog with this fragment as target so its choice can come back through
	        /// StoreSelectionCallBack. Selected is set before any choice is made, so a later tap on
	        /// the cancel button clears the store instead of reopening the dialog.
	        /// </summary>
	        private void ShowStoreSelection()
	        {
		        var ft = Activity.SupportFragmentManager.BeginTransaction();

		        var newFragment = new StoreSelectionDialogFragment ();
		        newFragment.SetStyle(Android.Support.V4.App.DialogFragment.StyleNormal, Resource.Style.StoreStyle);
		        newFragment.SetTargetFragment(this, 0);
		        newFragment.Show(ft, "storeselection");
		        storeCancelButton.Selected = true;
	        }

	        /// <summary>
	        /// Takes the dialog's pick: shows the name, keeps the id for saving and puts the button
	        /// into its clear state.
	        /// </summary>
	        public void StoreSelectionCallBack(string storeName, string storeId)
	        {
		        storeText.Text = storeName;
		        this.storeId = storeId;
		        storeCancelButton.Selected = true;
		        storeCancelButton.SetImageResource(Resource.Drawable.xbutton_select);
	        }

	        /// <summary>
	        /// Counts as a change even when no photo was set, and brings back the camera and
	        /// gallery controls.
	        /// </summary>
	        private void RemovePhotoClick (object sender, EventArgs e)
	        {
		        hasPhotoChange = true;
		        photo = null;
		        TogglePhoto();
	        }

	        private void PhotoClick(object sender, EventArgs e)
	        {
		        // With no output location in the intent, the camera app returns a small bitmap in
		        // the "data" extra, which OnActivityResult reads.
		        Intent intent = new Intent (Android.Provider.MediaStore.ActionImageCapture); 
				StartActivityForResult (intent, TAKE_PHOTO);
	        }
	        private void PhotoRollClick (object sender, EventArgs e)
	        {
		        Intent intent = new Intent();
		        intent.SetType ("image/*");
		        intent.SetAction (Intent.ActionGetContent);
		        StartActivityForResult (Intent.CreateChooser (intent, "Select photo"), TAKE_PHOTOROLL);
	        }

	        public override void OnActivityResult (int requestCode, int resultCode, Intent data)
	        {
		        base.OnActivityResult (requestCode, resultCode, data);

		        // Cancelled results change nothing. Any OK result marks the photo as changed and
		        // refreshes the controls, even for a request code outside the two cases.
		        if (resultCode == (int)Result.Ok) {
			        switch (requestCode) {
			        case TAKE_PHOTO:
				        Bundle bundle = data.Extras;
				        photo = (Bitmap)bundle.Get ("data");
				        break;
			        case TAKE_PHOTOROLL:
                        // Google Analytic event:  Add photo to wishlist
                        Tracker gaTracker = EasyTracker.GetInstance(Activity);
                        gaTracker.Send(MapBuilder.CreateEvent("Wishlist", "Photo", "add photo to wishlist", null).Build());

				        // Reads the picture that the picked content URI names, whichever provider
				        // gave it; not every URI ends in a media ID.
				        photo = MediaStore.Images.Media.GetBitmap(Activity.ContentResolver, data.Data);
				        break;
			        }
			        hasPhotoChange = true;
			        TogglePhoto ();
		        }
	        }

	        /// <summary>
	        /// With a photo, shows it and the remove controls; with none, shows the camera and
	        /// gallery controls instead.
	        /// </summary>
	        private void TogglePhoto ()
	        {
		        photoImage.SetImageBitmap(photo);
		        removePhotoButton.Visibility = photo == null ? ViewStates.Gone : ViewStates.Visible;
		        removePhotoButtonLabel.Visibility = photo == null ? ViewStates.Gone : ViewStates.Visible;
		        photoButton.Visibility = photo == null ? ViewStates.Visible : ViewStates.Gone;
		        photoButtonLabel.Visibility = photo == null ? ViewStates.Visible : ViewStates.Gone;
		        photoRollButton.Visibility = photo == null ? ViewStates.Visible : ViewStates.Gone;
		        photoRollButtonLabel.Visibility = photo == null ? ViewStates.Visible : ViewStates.Gone;
	        }

	        /// <summary>
	        /// Hides the keyboard, validates, compresses the photo and sends the item; on success
	        /// it closes the form, and on failure it shows the error and keeps the form.
	        /// </summary>
	        private void SubmitClick (object sender, EventArgs e)
            {
		        var imm = (Android.Views.InputMethods.InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
		        imm.HideSoftInputFromWindow (View.WindowToken, 0);
				
                var validation = Validate();
                if (!String.IsNullOrEmpty(validation.Item2))
                {
					Activity.ShowAlert(validation.Item2);
                    return;
                }

                MemoryStream ms = null;
				// Compressed as JPEG at quality 80. In edit mode the photo loaded from disk is
				// sent too, with hasPhotoChange false.
				if(photo != null)
				{
					ms = new MemoryStream();
					photo.Compress(Bitmap.CompressFormat.Jpeg, 80, ms);
				}

                var pd = new ProgressDialog(Activity);
                pd.SetMessage(Activity.Resources.GetText(Resource.String.loading));
                pd.SetCancelable(false);
                pd.Show();
				BraretiaService.Instance.UpdateWishListItem(wishlist, validation.Item1, ms, hasPhotoChange).Subscribe(item=>
				{
				    this.RunOnUiThread(() =>
				        {
				            // The stream is disposed in both callbacks, once the service call has
				            // finished.
				            if(ms != null)
				                ms.Dispose();
				            // this.item is the item the form opened with, not the lambda's item,
				            // so only new entries log the add event.
				            if(this.item == null)
				            {
				                // new item submit, 
				                Tracker gaTracker = EasyTracker.GetInstance(Activity);
				                gaTracker.Send(MapBuilder.CreateEvent("Wishlist", "Submit", "add item to wishlist", null).Build());
				            }
				            pd.Dismiss();
				            Activity.OnBackPressed();
				        });
				}, ex =>
				{
				    this.RunOnUiThread(() =>
				        {
				            if(ms != null)
				                ms.Dispose();
				            pd.Dismiss();
							Activity.ShowAlert(ex);
				        });
				});
            }

            //
            // Check for any data validation errors
            //
            // Item1 : item
            // Item2 : error message
            //
            private Tuple<WishListItem, string> Validate()
            {
                // Builds a fresh item from the form instead of changing the original; copying the
                // ID ties it to the item being edited.
                WishListItem item = new WishListItem(titleText.Text, storeId, notesText.Text, priceText.Text);
                if(this.item != null)
                {
                    item.ID = this.item.ID;
                }
                // A null or empty error means the input passed; SubmitClick checks only that.
                var error = item.Validate(x => GetNamedResourceString(x));
                return Tuple.Create(item, error);
            }

            public void RenderTitlebar(MainActivity.ITitleBar bar)
            {
                // Edit mode titles the bar after the item, add mode after the wishlist.
                if (item != null)
                    bar.Render("EDIT " + item.Title);
                else
                    bar.Render("ADD TO " + wishlist.Title);
            }

			public override void OnResume()
			{
				base.OnResume ();
				EasyTracker.GetInstance(this.Activity).FragmentStart(this);
			}

			public override void OnPause()
			{
				EasyTracker.GetInstance(this.Activity).FragmentStop(this);
				base.OnPause();
			}
	        }

    /// <summary>
    /// Shows gift card text from the service, with a progress view until it arrives, and a button
    /// that opens the card's URL.
    /// </summary>
    public class GiftCardFragment : Fragment, IFragmentWithTitleBar
    {
    	public GiftCardFragment()
    	{
    	}

    	public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    	{
    		var layout = inflater.Inflate(Resource.Layout.GiftCardsLayout, container, false);

    		var progressView = layout.FindViewById(Resource.Id.includeProgress);
            var titleText = layout.FindViewById<TextView>(Resource.Id.titleText);
            var findButton = layout.FindViewById<Button>(Resource.Id.findAStoreButton);

            // The request starts in OnCreateView, so each new view fetches the content again.
            BraretiaService.Instance.GetGiftCardContent().Subscribe(giftcard =>
                                                            {
                                                                this.RunOnUiThread(() =>

                    {
                        progressView.Visibility = ViewStates.Gone;
                        titleText.SetText(giftcard.Content);
                        titleText.Visibility = ViewStates.Visible;

                        findButton.Visibility = ViewStates.Visible;
                        var enable = false;
                        if (!String.IsNullOrEmpty(giftcard.URL))
                        {
                            try
                            {
                                // System.Uri throws on a relative or malformed string, so the
                                // button is enabled and wired only for a URL that parses as
                                // absolute; any exception leaves it disabled.
                                var u = new Uri(giftcard.URL);
                                enable = true;
                                findButton.Click += (sender, e) =>
                                {
                                    try
                                    {
                                        // The link is parsed again with Android's parser; any
                                        // exception, such as no app to open it, is swallowed.
                                        var uri = Android.Net.Uri.Parse(giftcard.URL);
                                        var intent = new Intent(Intent.ActionView, uri);
                                        StartActivity(intent);
                                    }
                                    catch { }
                                };
                            }
                            catch { }
                        }
                        findButton.Enabled = enable;
                    });
                                                            }, ex =>
                                                            {
                                                                // On failure, closing the alert also leaves the
                                                                // screen.
                                                                RunOnUiThread(() => Activity.ShowAlert(ex, () => Activity.OnBackPressed()));
                                                            });
    		
    		return layout;
    	}

    	public void RenderTitlebar(MainActivity.ITitleBar bar)
    	{
    		bar.Render("GIFT CARDS");
    	}

		public override void OnResume()
		{
			base.OnResume ();
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}

		public override void OnPause()
		{
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			base.OnPause ();
		}
    }
}
