/*
 * Shows centre information as a list: a contact summary row, a two-button tab row, and
 * opening-hour rows that the tabs switch between centre hours and per-store hours. Centre data is
 * fetched asynchronously in OnCreateView, flattened into items by InformationItems, and wrapped in
 * an InformationAdapter that keeps the full list and a filtered view of it. The tab row reaches
 * the adapter through the adapter field, so filtering only works once data has arrived. Row
 * buttons carry their current action in their Tag, which one shared handler per button kind reads
 * at click time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using AndroidFragment = Android.Support.V4.App.Fragment;
using Android.App;
using Android.Content;
using braretia.core;
using System.Threading;
using System.Reactive.Linq;
using braretia.core.extensions;
using System.Collections;
using Google.Analytics.Tracking;

namespace BRARETIA
{
	public class InformationFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresNetwork
	{
		/// <summary>
		/// Base row data; plain rows show only under the tab whose flag (IsCentreHours or
		/// IsStoreHours) matches, and rows without Hours use the layout without an hours column.
		/// </summary>
		private class InformationItem
		{
			public string Title;
			public string Hours;
			public bool HasDarkBackground;
			public bool IsCentreHours;
			public bool IsStoreHours;
		}

		private class InformationHolder : Java.Lang.Object
		{
			public View RowView;
			public View HighlightView;
			public TextView TitleView;
			public TextView HoursView;
		}

		/// <summary>
		/// Centre/store toggle row; ButtonAction gets true from the right (store hours) button and
		/// false from the left (centre hours) one.
		/// </summary>
		private class TabItem : InformationItem
		{
			public Action<bool> ButtonAction;
			public string AlternateTitle;

			public Action<Button, Button> RightButtonAction
			{
				get
				{
					// Selects the pressed button and disables it so it can't fire again,
					// re-enabling the other one.
					return
						(l, r) => {
							l.Selected = false;
							l.Enabled = true;
							r.Selected = true;
							r.Enabled = false;
							ButtonAction(true);
						};
				}
			}

			public Action<Button, Button> LeftButtonAction
			{
				get
				{
					return
						(l, r) => {
							l.Selected = true;
							l.Enabled = false;
							r.Selected = false;
							r.Enabled = true;
							ButtonAction(false);
						};
				}
			}
		}

		private class TabHolder : Java.Lang.Object
		{
			public Button LeftButton;
			public Button RightButton;
		}

		private class ServicesItem : InformationItem
		{
			public string Description;
			public int ImageResource;
			public string LeftButtonText;
			public Action LeftButtonAction;
			public string RightButtonText;
			public Action RightButtonAction;
		}

		private class ServicesHolder : Java.Lang.Object
		{
			public View RowView;
			public TextView TitleView;
			public TextView DescriptionView;
			public ImageView ImageView;
			public Button LeftButton;
			public Button RightButton;
		}

		/// <summary>
		/// Button tag holding the action to run on click; Render replaces it on every bind, so a
		/// recycled button runs its current row's action.
		/// </summary>
		private class TagHolder : Java.Lang.Object
		{
			public Action Action;
		}

		/// <summary>
		/// Also keeps both buttons so the click handler can hand them to the tab action to update
		/// their selected state.
		/// </summary>
		private class TabTagHolder : Java.Lang.Object
		{
			public Action<Button, Button> Action;
			public Button LeftButton;
			public Button RightButton;
		}

		private class InformationAdapter : BaseAdapter<InformationItem>
		{
			/// <summary>
			/// Full list given at construction; items is the filtered subset actually shown,
			/// rebuilt by Filter.
			/// </summary>
			private readonly IList<InformationItem> all_items;
			private IList<InformationItem> items;
			private readonly Context context;
			private readonly int[] layouts;

			public InformationAdapter(Context context, IList<InformationItem> items)
			{
				this.all_items = items;

				this.context = context;

				// Indexed by GetItemViewType: 0 summary, 1 tab, 2 row without hours, 3 row with
				// hours; ViewTypeCount must match its length.
				layouts = new [] { Resource.Layout.ServicesRow, Resource.Layout.TabRow, Resource.Layout.InformationRow, Resource.Layout.InformationWithHoursRow };

				// Start with centre hours shown.
				Filter(false);
			}

			public override int ViewTypeCount
			{
				get { return 4; }
			}

			public override InformationItem this[int index]
			{
				get { return items[index]; }
			}

			public override int Count
			{
				get { return items.Count; }
			}

			/// <summary>
			/// Summary and tab rows always pass; other rows pass only when their flag matches the
			/// chosen tab. With 3 centre-hour rows, one store header and 2 store rows,
			/// Filter(false) yields summary, tab and the 3 centre rows; Filter(true) yields
			/// summary, tab, header and 2 store rows.
			/// </summary>
			public void Filter(bool show_store_hours)
			{
				bool show_centre_hours = !show_store_hours;

				items = all_items
					.Where(x => x is ServicesItem || x is TabItem ? true : (x.IsStoreHours && show_store_hours) || (x.IsCentreHours && show_centre_hours != false))
					.ToList();

				NotifyDataSetChanged();
			}

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				// convertView comes from the same view type, so an existing Tag already holds the
				// matching holder kind.
				int layout_id = layouts[GetItemViewType(position)];

				View view = convertView ?? LayoutInflater.From(context).Inflate(layout_id, parent, false);

				if(IsSummaryRow(position))
				{
					view.Tag = view.Tag ?? new ServicesHolder
					{
						RowView = view,
						TitleView = view.FindViewById<TextView>(Resource.Id.Title),
						DescriptionView = view.FindViewById<TextView>(Resource.Id.Description),
						ImageView = view.FindViewById<ImageView>(Resource.Id.Image),
						LeftButton = view.FindViewById<Button>(Resource.Id.LeftButton),
						RightButton = view.FindViewById<Button>(Resource.Id.RightButton)
					};

					ServicesHolder holder = view.Tag as ServicesHolder;

					// The Click handler is attached once per button, marked by a non-null Tag;
					// Render then overwrites that Tag with the row's real action.
					if(holder.LeftButton.Tag == null)
					{
						holder.LeftButton.Tag = new TagHolder();
						holder.LeftButton.Click += ButtonClick;
					}

					if(holder.RightButton.Tag == null)
					{
						holder.RightButton.Tag = new TagHolder();
						holder.RightButton.Click += ButtonClick;
					}

					Render(this[position] as ServicesItem, view.Tag as ServicesHolder);
				}
				else if(IsTabRow(position))
				{
					view.Tag = view.Tag ?? new TabHolder
					{
						LeftButton = view.FindViewById<Button>(Resource.Id.LeftButton),
						RightButton = view.FindViewById<Button>(Resource.Id.RightButton)
					};

					TabHolder holder = view.Tag as TabHolder;

					// Render swaps this placeholder for a TabTagHolder before any click, which the
					// cast in TabButtonClick relies on.
					if(holder.LeftButton.Tag == null)
					{
						holder.LeftButton.Tag = new TagHolder();
						holder.LeftButton.Click += TabButtonClick;
					}

					if(holder.RightButton.Tag == null)
					{
						holder.RightButton.Tag = new TagHolder();
						holder.RightButton.Click += TabButtonClick;
					}

					Render(this[position] as TabItem, view.Tag as TabHolder);
				}
				else
				{
					view.Tag = view.Tag ?? new InformationHolder
					{
						RowView = view,
						HighlightView = view.FindViewById<View>(Resource.Id.HighlightView),
						TitleView = view.FindViewById<TextView>(Resource.Id.Title),
						HoursView = view.FindViewById<TextView>(Resource.Id.HoursValue)
					};

					Render(this[position], view.Tag as InformationHolder);
				}

				return view;
			}

			/// <summary>
			/// Rows sit on a fixed grey background, with a black or transparent highlight from
			/// HasDarkBackground giving alternating stripes.
			/// </summary>
			private void Render(InformationItem item, InformationHolder holder)
			{
				holder.RowView.SetBackgroundColor(Color.Argb(255, 60, 60, 60));

				if(holder.HighlightView != null)
				{
					Color highlight = !item.HasDarkBackground ? Color.Transparent : Color.Black;
					holder.HighlightView.SetBackgroundColor(highlight);
				}

				holder.TitleView.SetText(item.Title);
				holder.TitleView.Enabled = false;
				holder.TitleView.Tag = null;

				// Hours are written only when present; shop header rows have none and use the
				// InformationRow layout.
				if(!string.IsNullOrEmpty(item.Hours))
				{
					holder.HoursView.SetText(item.Hours);
				}
			}

			private void Render(ServicesItem item, ServicesHolder holder)
			{
				holder.RowView.SetBackgroundColor(Color.Black);

				holder.TitleView.SetText(item.Title);
				holder.DescriptionView.SetText(item.Description);
				holder.ImageView.SetImageResource(item.ImageResource);
				holder.LeftButton.SetText(item.LeftButtonText);
				holder.LeftButton.Tag = new TagHolder { Action = item.LeftButtonAction };
				holder.RightButton.Visibility = ViewStates.Visible;
				holder.RightButton.SetText(item.RightButtonText);
				holder.RightButton.Tag = new TagHolder { Action = item.RightButtonAction };
			}

			private void Render(TabItem item, TabHolder holder)
			{
					holder.LeftButton.SetText(item.Title);
					holder.LeftButton.Tag = new TabTagHolder { Action = item.LeftButtonAction, LeftButton = holder.LeftButton, RightButton = holder.RightButton };
					holder.RightButton.SetText(item.AlternateTitle);
					holder.RightButton.Tag = new TabTagHolder { Action = item.RightButtonAction, LeftButton = holder.LeftButton, RightButton = holder.RightButton };
			}

			private void ButtonClick(object sender, EventArgs args)
			{
				Button button = sender as Button;
				TagHolder holder = button.Tag as TagHolder;
				holder.Action();
			}

			private void TabButtonClick(object sender, EventArgs args)
			{
				Button button = sender as Button;
				TabTagHolder holder = button.Tag as TabTagHolder;
				holder.Action(holder.LeftButton, holder.RightButton);
			}

			private bool IsSummaryRow(int position)
			{
				return this[position] is ServicesItem;
			}

			private bool IsTabRow(int position)
			{
				return this[position] is TabItem;
			}

			/// <summary>
			/// Rows are not selectable as list items; only the buttons inside them respond.
			/// </summary>
			public override bool IsEnabled(int position)
			{
				return false;
			}

			public override bool AreAllItemsEnabled()
			{
				return false;
			}

			public override int GetItemViewType(int position)
			{
				if(IsSummaryRow(position)) return 0;
				if(IsTabRow(position)) return 1;
				// Summary and tab checks come first, since those rows have no Hours and would
				// otherwise be typed 2.
				return string.IsNullOrEmpty(this[position].Hours) ? 2 : 3;
			}

			public override long GetItemId(int position)
			{
				return position;
			}
		}

		/// <summary>
		/// Assigned when centre data arrives; the tab row's ButtonAction uses it, and that row only
		/// exists inside this adapter.
		/// </summary>
		private InformationAdapter adapter;
		private Button bottomInformationButton;
		private Button bottomServicesButton;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.InformationFragment, container, false);

			ListView list = view.FindViewById<ListView>(Resource.Id.ListView);
			list.SetBackgroundColor(Color.Argb(255, 60, 60, 60));

			View progress = view.FindViewById<View>(Resource.Id.Progress);
			progress.Visibility = ViewStates.Visible;

			// Results are observed on the caller's synchronization context so views are updated on
			// the UI thread; on error only the spinner is hidden and the list gets no adapter.
			BraretiaService.Instance.GetCentreInfo()
				.ObserveOn(SynchronizationContext.Current)
				.Subscribe(centre =>
			{
				progress.Visibility = ViewStates.Gone;
				list.Adapter = adapter = new InformationAdapter(Activity, InformationItems(centre).ToList());
			}, ex => progress.Visibility = ViewStates.Gone);

			// Bottom bar buttons: Information is the current screen, so it is selected and
			// disabled, while Services opens ServicesFragment. They must exist before the base
			// OnResume passes them to the title bar through RenderTitlebar.
			bottomInformationButton = (Button)inflater.Inflate(Resource.Layout.MenuBarButton, container, false);
			bottomInformationButton.SetText("INFORMATION");
			bottomInformationButton.Enabled = false;
			bottomInformationButton.Selected = true;

			bottomServicesButton = (Button)inflater.Inflate(Resource.Layout.MenuBarButton, container, false);
			bottomServicesButton.SetText("SERVICES");
			bottomServicesButton.Enabled = true;
			bottomServicesButton.Selected = false;
			bottomServicesButton.Click += BottomButtonClick;

			return view;
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			bar.Render("INFORMATION", null, null, new View[] { bottomInformationButton, bottomServicesButton });
		}

		/// <summary>
		/// Lazy iterator yielding rows in display order: summary, tab, centre-hour rows, then for
		/// each shop a header followed by its hour rows. Shading alternates from false and restarts
		/// for each shop, e.g. three rows shade false, true, false.
		/// </summary>
		private IEnumerable<InformationItem> InformationItems(CentreInfo centre)
		{
			var snipet = new ServicesItem
			{
				Title = "Example Shopping Centre",
				ImageResource = Resource.Drawable.aldarix,
				Description = "1 Example Street, Exampleton\n(07) 5550 0000",
				LeftButtonText = "CALL US",
				LeftButtonAction = () =>
				{
					EasyTracker.GetInstance(Activity).Send(
						MapBuilder
							.CreateEvent("Services", "Call", "call centre", null)
							.Build()
					);
					Activity.PhoneCall("(07) 5550 0000");   
				},

				RightButtonText = "FEEDBACK",
				RightButtonAction = () => Activity.Show(typeof(FeedbackFragment))
			};

			yield return snipet;

			yield return new TabItem
			{
				Title = "CENTRE HOURS",
				AlternateTitle = "STORE HOURS",
				ButtonAction = s => adapter.Filter(s)
			};

			bool dark = false;

			foreach(Tuple<string, string> item in centre.CentreHours.AsEnumerable())
			{
				yield return new InformationItem { Title = item.Item1, Hours = item.Item2, HasDarkBackground = dark, IsCentreHours = true };
				dark = !dark;
			}

			// The shop header has no Hours and is flagged as store hours, so it shows only under
			// the store tab.
			foreach(KeyValuePair<string, AvailableHour> entry in centre.ShopHours)
			{
				yield return new InformationItem { Title = entry.Key, IsStoreHours = true };

				dark = false;

				foreach(Tuple<string, string> item in entry.Value.AsEnumerable())
				{
					yield return new InformationItem { Title = item.Item1, Hours = item.Item2, HasDarkBackground = dark, IsStoreHours = true };
					dark = !dark;
				}
			}
		}

		private void BottomButtonClick(object sender, EventArgs args)
		{
			Activity.Show(new ServicesFragment());
		}

		/// <summary>
		/// Analytics tracking starts after the base resume and stops before the base pause.
		/// </summary>
		public override void OnResume()
		{
			base.OnResume();
			EasyTracker.GetInstance(Activity).FragmentStart(this);
		}

		public override void OnPause ()
		{
			EasyTracker.GetInstance(Activity).FragmentStop(this);
			base.OnPause ();
		}
	}
}
