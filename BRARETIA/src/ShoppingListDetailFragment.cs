/*
 * Shows and edits the items of one shopping list, picked by its index in the service's shared
 * ShoppingList collection. The drag-and-drop adapter starts empty and is refilled from that list
 * on every resume. Its callbacks render rows, confirm deletes, open the item editor and apply
 * drags. Each change is made to the shared list first, saved locally, and then mirrored into the
 * adapter so both keep the same order.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Reactive;
using braretia.core;
using Android.Graphics;
using Android.Views.InputMethods;
using Google.Analytics.Tracking;

namespace BRARETIA
{
	/// <summary>
	/// Items of a single shopping list, chosen by its position in
	/// BraretiaService.Instance.ShoppingList.
	/// </summary>
	public class ShoppingListDetailFragment: Fragment, IFragmentWithTitleBar, IFragmentWithCustomConstructor
	{
		/// <summary>
		/// Every lookup re-indexes the shared list, so this index must still point at the same list
		/// whenever the screen resumes.
		/// </summary>
		private int listIndex;
		private DragNDropAdapter<ShoppingListItem> adapter;
		private ImageButton addButton;
		private BRARETIADragNDropListView listView;

		public ShoppingListDetailFragment (int listIndex)
		{
			this.listIndex = listIndex;
		}

		Func<Fragment> IFragmentWithCustomConstructor.Constructor ()
		{
			// Lets the host rebuild this fragment with the same list index, since the class has no
			// parameterless constructor.
			return () => new ShoppingListDetailFragment(listIndex);
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View root = inflater.Inflate (Resource.Layout.ShoppingListDetail, container, false);

			this.listView = root.FindViewById<BRARETIADragNDropListView> (Resource.Id.shoppingListDetailListView);

			BRARETIAListViewContext<ShoppingListItem> listViewContext = new BRARETIAListViewContext<ShoppingListItem>
			() {
				Render = Render,
				DeleteConfirm = DeleteConfirm,
				ViewDetail = ViewDetail,
				TrySort = TrySort,
				CreateSectionItem = (i) => {
					// Section rows carry only the store name.
					return new ShoppingListItem(){ StoreName = i.StoreName };
				}
			};

			adapter = new DragNDropAdapter<ShoppingListItem> (listView, Activity, new List<ShoppingListItem> (), true, listViewContext, Resource.Id.deleteButton);
			listView.setDragNDropAdapter (adapter);

			listView.ItemClick += ItemClick;

			addButton = new ImageButton (Activity);
			addButton.SetImageResource (Resource.Drawable.plus);
			addButton.SetBackgroundColor (Color.Transparent);
			addButton.Click += (s, e) => {
				// Passes -1 as the item index, where ViewDetail passes an existing item's index.
				Activity.Show(new ShoppingListItemFragment (listIndex, -1));
			};
			return root;
		}

		private void ItemClick (object sender, AdapterView.ItemClickEventArgs e)
		{
			// A tap ticks the row through the adapter, then saves the list locally at once.
			adapter.TickItem (e.Position);
			BraretiaService.Instance.SaveShoppingListToLocal (false, false);
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// The adapter is reloaded here rather than in OnCreateView, so changes made in the
			// item editor show up on return.
			adapter.UpdateItems (BraretiaService.Instance.ShoppingList [listIndex].Items);
			EasyTracker.GetInstance (Activity).FragmentStart (this);
		}

		public override void OnPause ()
		{
			EasyTracker.GetInstance (Activity).FragmentStop (this);
			base.OnPause ();
			// This save runs after base.OnPause with the first flag true, unlike the false,false
			// saves made after each edit.
			BraretiaService.Instance.SaveShoppingListToLocal (true, false);
		}

		private void ViewDetail (ShoppingListItem item, int index)
		{
			// Uses IndexOf on the shared list instead of the row index passed in. Adapter rows can
			// include section rows made by CreateSectionItem.
			Activity.Show(new ShoppingListItemFragment (listIndex, BraretiaService.Instance.ShoppingList [listIndex].Items.IndexOf (item)));
		}

		private void DeleteConfirm (ShoppingListItem item)
		{
			Activity.ShowConfirm (Resource.String.detail_delete_message, () => {
				// Removes the item from the shared list before saving and before updating the
				// adapter, so the saved data matches the screen.
				BraretiaService.Instance.ShoppingList [listIndex].Items.Remove (item);
				BraretiaService.Instance.SaveShoppingListToLocal (false, false);
				adapter.DeleteItem (item);
			}, null, new string[]{ item.Title });
		}

		private void TrySort (int startPosition, int endPosition)
		{
			var shoppingListItems = BraretiaService.Instance.ShoppingList [listIndex].Items;
			// Remove, then insert: moving position 0 to 2 in [A,B,C,D] gives [B,C,A,D]. The
			// adapter is then given the same move so its rows stay aligned.
			ShoppingListItem movingItem = shoppingListItems [startPosition];
			shoppingListItems.RemoveAt (startPosition);
			shoppingListItems.Insert (endPosition, movingItem);
			BraretiaService.Instance.SaveShoppingListToLocal (false, false);
			adapter.Sort (startPosition, endPosition);
		}

		static void Render (ShoppingListItem item, DragNDropListHolder holder)
		{
			holder.BackLayout.Visibility = ViewStates.Gone;
			holder.FrontLayout.Visibility = ViewStates.Visible;
			// The check image shows only for marked items, and the email button is always hidden
			// on this screen.
			holder.CheckImage.Visibility = item.Marked ? ViewStates.Visible : ViewStates.Gone;
			holder.EmailButton.Visibility = ViewStates.Gone;
			holder.TitleView.SetText (item.Title);
		}

		public void RenderTitlebar (MainActivity.ITitleBar bar)
		{
			bar.Render (BraretiaService.Instance.ShoppingList [listIndex].Title, new[] { addButton });
		}
	}
}
