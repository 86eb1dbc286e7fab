/*
 * Lists all shopping lists and lets the user add, open, reorder, email and delete them. The
 * adapter is built on the service's shared ShoppingList collection. Each callback edits that
 * collection, saves it locally, then tells the adapter. The title-bar button toggles an inline
 * editor: opening it disables the list and raises the keyboard, while a second tap, a pause or a
 * successful save closes it through CancelEdit.
 */
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Reactive;
using braretia.core;
using Google.Analytics.Tracking;
using Android.Views.InputMethods;

namespace BRARETIA
{
	public class ShoppingListsFragment: Fragment, IFragmentWithTitleBar
	{
		private DragNDropAdapter<ShoppingList> adapter;
		private ImageButton editButton;
		private BRARETIADragNDropListView listView;
		private LinearLayout editLayout;
		private EditText editText;
		private ImageButton editOKButton;

		public ShoppingListsFragment ()
		{ 
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Reuses the ShoppingListDetail layout, which holds the list view and the inline edit
			// bar.
			View root = inflater.Inflate (Resource.Layout.ShoppingListDetail, container, false);

			this.listView = root.FindViewById<BRARETIADragNDropListView> (Resource.Id.shoppingListDetailListView);
			BRARETIAListViewContext<ShoppingList> listViewContext = new BRARETIAListViewContext<ShoppingList>
			() {
				Render = Render,
				EmailConfirm = EmailConfirm,
				DeleteConfirm = DeleteConfirm,
				TrySort = TrySort,
				ViewDetail = ViewDetail
			};

			editLayout = root.FindViewById<LinearLayout> (Resource.Id.editLayout);
			editText = root.FindViewById<EditText> (Resource.Id.editText);
			editOKButton = root.FindViewById<ImageButton> (Resource.Id.editOkButton);
			editOKButton.Click += TrySave;

			// Given the service's own list and not reloaded on resume. TrySave hands the list over
			// again after inserting.
			adapter = new DragNDropAdapter<ShoppingList> (listView, Activity, BraretiaService.Instance.ShoppingList, false, listViewContext, Resource.Id.deleteButton);
			listView.setDragNDropAdapter (adapter);

			listView.ItemClick += ItemClick;

			editButton = new ImageButton (Activity);
			editButton.SetImageResource (Resource.Drawable.plus);
			editButton.SetBackgroundColor (Color.Transparent);
			editButton.Click += (s, e) => {
				// listView.Enabled doubles as the editor state: enabled means the editor is
				// closed.
				if (listView.Enabled) {
					editText.Text = string.Empty;
					editLayout.Visibility = ViewStates.Visible;
					listView.Enabled = false;
					editButton.SetImageResource (Resource.Drawable.close);
					// The field gets focus first so the forced keyboard has a target.
					editText.RequestFocus ();
					InputMethodManager imm = (InputMethodManager) Activity.GetSystemService(Context.InputMethodService);
					imm.ShowSoftInput(editText, ShowFlags.Forced);
					imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
				} else {
					CancelEdit ();
				}
			};
			return root;
		}

		private void ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// The row position is used directly as the list index for the detail screen.
			Activity.Show(new ShoppingListDetailFragment (e.Position));
		}

		public override void OnPause ()
		{
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			// Closes the editor so a raised keyboard and disabled list do not survive the pause.
			// It then saves with the first flag true, as the detail screen does.
			CancelEdit ();
			BraretiaService.Instance.SaveShoppingListToLocal (true, false);
			base.OnPause ();
		}

		private void ViewDetail (ShoppingList item, int index)
		{
			Activity.Show(new ShoppingListDetailFragment (index));
		}

		private void CancelEdit ()
		{
			// Undoes every change the title-bar button makes. It runs the same way whether or not
			// the editor is open.
			listView.Enabled = true;
			editText.ClearFocus ();
			HideKeyboard ();
			editLayout.Visibility = ViewStates.Gone;
			editButton.SetImageResource (Resource.Drawable.plus);
		}

		private void HideKeyboard ()
		{
			InputMethodManager imm = (InputMethodManager)Activity.GetSystemService (Context.InputMethodService);
			imm.HideSoftInputFromWindow (View.WindowToken, 0);
		}

		private void EmailConfirm (ShoppingList item)
		{
			Activity.ShowConfirm (Resource.String.shoppingList_email_message, () => {
				EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Shoplist", "Tap", "email", null).Build ());

				Intent email = new Intent (Intent.ActionSend);
				// The subject is the shoppingList_emailsubject format string, with the list title
				// filled into its first placeholder.
				email.PutExtra (Intent.ExtraSubject, string.Format (Activity.Resources.GetText (Resource.String.shoppingList_emailsubject), item.Title));
				email.PutExtra (Intent.ExtraText, item.ToMailContent ());
				// The message/rfc822 MIME type asks for apps that send email.
				email.SetType ("message/rfc822");
				StartActivity (email);
			}, null, new string[]{ item.Title });
		}

		private void DeleteConfirm (ShoppingList item)
		{
			Activity.ShowConfirm (Resource.String.synchro_delete_message, () => {
				EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Shoplist", "Tap", "remove", null).Build ());
				// Removes from the shared list first, saves, then removes the row from the
				// adapter.
				BraretiaService.Instance.ShoppingList.Remove (item);
				BraretiaService.Instance.SaveShoppingListToLocal (false, false);
				adapter.DeleteItem (item);
			}, null, new string[]{ item.Title });
		}

		private void TrySort (int startPosition, int endPosition)
		{
			var shoppingListItems = BraretiaService.Instance.ShoppingList;
			// Remove, then insert: moving position 3 to 1 in [A,B,C,D] gives [A,D,B,C]. The
			// adapter then repeats the same move.
			var movingItem = shoppingListItems [startPosition];
			shoppingListItems.RemoveAt (startPosition);
			shoppingListItems.Insert (endPosition, movingItem);
			BraretiaService.Instance.SaveShoppingListToLocal (false, false);
			adapter.Sort (startPosition, endPosition);
		}

		private void TrySave (object sender, EventArgs args)
		{
			// An empty title does nothing and leaves the editor open.
			if (!string.IsNullOrEmpty (editText.Text)) {
				var item = new ShoppingList ();
				item.Title = editText.Text;	
				// New lists go to the top at position 0, which shifts the index of every existing
				// list by one.
				BraretiaService.Instance.ShoppingList.Insert (0, item);	
				EasyTracker.GetInstance (Activity).Send (MapBuilder.CreateEvent ("Shoplist", "Tap", "edit", null).Build ());
				BraretiaService.Instance.SaveShoppingListToLocal (false, false);
				// Closes the editor before the refresh, so the list is re-enabled when the new row
				// appears.
				CancelEdit ();
				adapter.UpdateItems (BraretiaService.Instance.ShoppingList);
			}
		}

		static void Render (ShoppingList item, DragNDropListHolder holder)
		{
			holder.BackLayout.Visibility = ViewStates.Gone;
			holder.FrontLayout.Visibility = ViewStates.Visible;
			holder.TitleView.SetText (item.Title);
		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			bar.Render ("SHOPPING LISTS", new[] { editButton });
		}

		public override void OnResume ()
		{
			base.OnResume ();
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}
	}
}
