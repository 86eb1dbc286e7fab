/*
 * Adds a new item to, or edits an existing item in, one shopping list held in
 * BraretiaService.Instance.ShoppingList. The list index picks the list, and an item index of -1
 * means a new entry. OnCreateView builds the form; when GetItem finds an existing entry it fills
 * the fields, relabels the save button and creates a delete button, which RenderTitlebar then
 * hands to the title bar. The store is picked in a StoreSelectionDialogFragment, and the choice
 * arrives through StoreSelectionCallBack into storeId and storeText. SubmitClick validates a
 * detached item built from the fields, inserts it or copies it into the live list, re-sorts by
 * store name and saves locally.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Analytics.Tracking;
using braretia.core;
using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Interfaces;
using Android.Support.V4.App;
using Fragment = Android.Support.V4.App.Fragment;

namespace BRARETIA
{
    public class ShoppingListItemFragment : Fragment, IFragmentWithTitleBar, IFragmentWithCustomConstructor, IStoreSelectionCallBack
    {
        private EditText titleText = null;
        private EditText storeText = null;
        private EditText notesText = null;
        private Button saveButton = null;
        private ImageButton deleteButton = null;
        private ImageButton storeCancelButton = null;

        /// <summary>
        /// ExtID of the chosen store, or null when none is set; Validate copies it into the
        /// submitted item.
        /// </summary>
        private string storeId = null;

        private int listIndex = 0;
        private int itemIndex = 0;
        /// <summary>
        /// Time in ElapsedRealtime milliseconds of the last accepted store tap. CancelStore and
        /// StoreTextClick share it, so a tap on either one within 1000 ms of the other is dropped.
        /// </summary>
        private long mLastClickTime = 0;

        /// <summary>
        /// Both indexes point into BraretiaService.Instance.ShoppingList and must stay valid for as
        /// long as the fragment is shown, because every lookup reads the live list again.
        /// </summary>
        public ShoppingListItemFragment(int listIndex, int itemIndex)
        {
            this.listIndex = listIndex;
            this.itemIndex = itemIndex;
        }

        public string StoreNameText {
            get { return storeText.Text; }
        }

        /// <summary>
        /// The factory reads this instance's indexes when it runs, so a rebuilt fragment opens the
        /// same list entry.
        /// </summary>
        Func<Fragment> IFragmentWithCustomConstructor.Constructor()
        {
            //keep the object by reseting the activity
            return () => { return new ShoppingListItemFragment(listIndex, itemIndex); };
        }
        
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var rootView = inflater.Inflate(Resource.Layout.shoppinglistitem, container, false);

            titleText = rootView.FindViewById<EditText>(Resource.Id.titleText);
            notesText = rootView.FindViewById<EditText>(Resource.Id.notesText);
            saveButton = rootView.FindViewById<Button>(Resource.Id.saveButton);
            saveButton.Click += new EventHandler(this.SubmitClick);
            storeText = rootView.FindViewById<EditText>(Resource.Id.storeTextView);
            storeText.Click += new EventHandler(this.StoreTextClick);
            storeCancelButton = rootView.FindViewById<ImageButton>(Resource.Id.storeCloseButton);
            storeCancelButton.Click += new EventHandler(CancelStore);

            // Null when itemIndex is -1. The fields then stay empty, the button keeps its layout
            // text and no delete button is created.
            var entry = this.GetItem();
            if (entry != null)
            {
                saveButton.SetText("UPDATE");

                //add the remove button to the title bar
                deleteButton = new ImageButton(this.Activity);
                deleteButton.SetImageResource(Resource.Drawable.remove);
                deleteButton.SetBackgroundColor(Color.Transparent);
                deleteButton.Click += (s, e) =>
                {
                    this.Activity.ShowConfirm(Resource.String.remove_shoppinglist_item, () =>
                    {
                        // Removes by position, so itemIndex must still match the entry that was
                        // shown; the fragment leaves right after, so the stale index is not
                        // reused.
                        BraretiaService.Instance.ShoppingList[listIndex].Items.RemoveAt(itemIndex);
                        BraretiaService.Instance.SaveShoppingListToLocal(true, true);
                        this.Activity.OnBackPressed();
                    }, null, entry.Title);
                };

                if (!string.IsNullOrEmpty(entry.StoreId))
                {
                    ISymevoMobileAPI api = BraretiaService.Instance.SymevoMobileAPI;
                    // Only the first tenant with that ExtID is used. If none is found, storeId
                    // stays null and the store field stays empty, so saving without picking again
                    // drops the store from the item.
                    var destination = api.GetTenantByExtID(entry.StoreId).FirstOrDefault();
                    if (destination != null)
                    {
                        this.storeId = destination.ExtID;
                        storeText.Text = destination.GetDisplayNameForLanguage(api.DefaultLanguageID, api.DefaultLanguageID);
                        // The cancel button also acts as the store-state flag: Selected with the
                        // close icon means a store is set, and CancelStore branches on Selected.
                        this.storeCancelButton.SetImageResource(Resource.Drawable.close_gray);
                        this.storeCancelButton.Selected = true;
                    }
                }

                titleText.Text = entry.Title;
                notesText.Text = entry.Notes;
            }
            

            return rootView;
        }


        private void CancelStore(object sender, EventArgs e)
        {
            // Debounce: with an accepted tap at 5000 ms, a tap at 5600 gives 600 < 1000 and is
            // ignored, while one at 6100 is accepted.
            if ((SystemClock.ElapsedRealtime() - mLastClickTime) < 1000)
            {
                return;
            }
            mLastClickTime = SystemClock.ElapsedRealtime();
            // When a store is set this clears it and resets the button to the "more" icon;
            // otherwise the same button opens the picker.
            if (storeCancelButton.Selected)
            {
                storeText.Text = string.Empty;
                storeId = null;
                storeCancelButton.Selected = false;
                storeCancelButton.SetImageResource(Resource.Drawable.more);
            }
            else
            {
                ShowStoreSelection();
            }
        }

        private void StoreTextClick(object sender, EventArgs e)
        {
            if ((SystemClock.ElapsedRealtime() - mLastClickTime) < 1000)
            {
                return;
            }
            mLastClickTime = SystemClock.ElapsedRealtime();
            ShowStoreSelection();
        }

        private void ShowStoreSelection()
        {
            var ft = this.Activity.SupportFragmentManager.BeginTransaction();
            var newFragment = new StoreSelectionDialogFragment();
            newFragment.SetStyle((int)DialogFragmentStyle.Normal, Resource.Style.StoreSelection);
            // Gives the dialog this fragment as its target, with request code 0.
            newFragment.SetTargetFragment(this, 0);
            newFragment.Show(ft, "storeselection");
            // Marks the button selected before any store is picked, so if the dialog closes
            // without a choice the next CancelStore takes the clearing branch.
            storeCancelButton.Selected = true;
        }

        /// <summary>
        /// Mirrors the state OnCreateView sets for an existing store, so CancelStore treats a
        /// picked store and a loaded one alike.
        /// </summary>
        public void StoreSelectionCallBack(string storeName, string storeId)
        {
            storeText.Text = storeName;
            this.storeId = storeId;
            this.storeCancelButton.Selected = true;
            this.storeCancelButton.SetImageResource(Resource.Drawable.close_gray);
        }

        private void SubmitClick(object sender, EventArgs e)
        {
            InputMethodManager imm = (InputMethodManager)this.Activity.GetSystemService(Context.InputMethodService);
            imm.HideSoftInputFromWindow(this.View.WindowToken, 0);

            var t = this.Validate();
            // Item2 holds the validation message; null or empty means the item is valid and Item1
            // can be stored.
            if (!string.IsNullOrEmpty(t.Item2))
            {
                this.Activity.ShowAlert(t.Item2, null);
                return;
            }

            var item = this.GetItem();
            if (item == null)
            {
                // New items go in at the front, but the sort below decides their final position.
                BraretiaService.Instance.ShoppingList[listIndex].Items.Insert(0, t.Item1);
            }
            else
            {
                // Copies the values onto the existing object, so other references to the same item
                // see the changes.
                item.Title = t.Item1.Title;
                item.Notes = t.Item1.Notes;
                item.StoreId = t.Item1.StoreId;
                item.StoreName = t.Item1.StoreName;
            }
            // Orders the whole list by StoreName with string.CompareTo. An item with no store
            // carries the empty text of storeText, so it sorts before named stores, for example ""
            // before "Apple". Positions can shift here, so itemIndex may now point at a different
            // item.
            BraretiaService.Instance.ShoppingList[listIndex].Items.Sort((a, b) => a.StoreName.CompareTo(b.StoreName));
            BraretiaService.Instance.SaveShoppingListToLocal(true, true);

            EasyTracker.GetInstance(this.Activity).Send(MapBuilder.CreateEvent("Shoplist", "Submit", "add item to shoplist", null).Build());

            this.Activity.OnBackPressed();
        }

        private ShoppingListItem GetItem()
        {
            // -1 is the only value treated as "new"; any other index is read from the live list
            // without a bounds check.
            return itemIndex == -1 ? null : BraretiaService.Instance.ShoppingList[listIndex].Items[itemIndex];
        }

        private Tuple<ShoppingListItem,string> Validate()
        {
            // Builds a detached item from the current field values; StoreName comes from the
            // visible text, not from a store lookup.
            var item = new ShoppingListItem
            {
                Title = titleText.Text,
                Notes = notesText.Text,
                StoreId = storeId,
                StoreName = storeText.Text
            };
            // item.Validate resolves message keys through GetNamedResourceString and returns the
            // text to show, or an empty value when valid.
            var message = item.Validate(x => this.GetNamedResourceString(x));
            return Tuple.Create(item,message);
        }

        public void RenderTitlebar(MainActivity.ITitleBar bar)
        {
            var item = this.GetItem();
            if (item != null)
            {
                // deleteButton was created in OnCreateView for existing items only, so it is shown
                // just in edit mode.
                bar.Render("EDIT " + item.Title, new[] { deleteButton });
            }
            else
            {
                bar.Render("ADD TO " + BraretiaService.Instance.ShoppingList[listIndex].Title);
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            // Paired with FragmentStop in OnPause so analytics sees the time this screen is
            // visible.
            EasyTracker.GetInstance(this.Activity).FragmentStart(this);
        }
        public override void OnPause()
        {
            EasyTracker.GetInstance(this.Activity).FragmentStop(this);
            base.OnPause();
        }
    }
}
