/*
 * Shows a fixed list of three centre services, each row with a title, description, image and one
 * action button, plus a bottom bar that switches to the information screen. It reuses the
 * information screen's layout with the progress spinner hidden, since nothing loads. Each button
 * keeps its action in its Tag, which is replaced on every bind and run by one shared click
 * handler.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Analytics.Tracking;

namespace BRARETIA
{
	public class ServicesFragment : Fragment, IFragmentWithTitleBar, IFragmentRequiresNetwork
	{
		/// <summary>
		/// Row data; Action runs when the row's button is tapped.
		/// </summary>
		private class ServicesItem
		{
			public string Title;
			public string Description;
			public int ImageResource;
			public string ButtonText;
			public Action Action;
		}

		private class ServicesHolder : Java.Lang.Object
		{
			public TextView TitleView;
			public TextView DescriptionView;
			public ImageView ImageView;
			public Button Button;
		}

		/// <summary>
		/// Button tag holding the current row's action for the shared click handler.
		/// </summary>
		private class TagHolder : Java.Lang.Object
		{
			public Action Action;
		}

		private class ServicesAdapter : BaseAdapter<ServicesItem>
		{
			private readonly System.Collections.Generic.IList<ServicesItem> items;
			private readonly Context context;

			public ServicesAdapter(Context context, System.Collections.Generic.IList<ServicesItem> items)
			{
				this.items = items;
				this.context = context;
			}

			public override ServicesItem this[int index]
			{
				get { return items[index]; }
			}

			public override int Count
			{
				get { return items.Count; }
			}

			/// <summary>
			/// Every row uses the same layout, so a recycled view's Tag is always a ServicesHolder;
			/// only ServicesRow's LeftButton is bound.
			/// </summary>
			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				View view = convertView ?? LayoutInflater.From(context).Inflate(Resource.Layout.ServicesRow, parent, false);

				view.Tag = view.Tag ?? new ServicesHolder
				{
					TitleView = view.FindViewById<TextView>(Resource.Id.Title),
					DescriptionView = view.FindViewById<TextView>(Resource.Id.Description),
					ImageView = view.FindViewById<ImageView>(Resource.Id.Image),
					Button = view.FindViewById<Button>(Resource.Id.LeftButton)
				};

				ServicesHolder holder = view.Tag as ServicesHolder;

				// The handler is attached once, marked by a non-null Tag; Render then overwrites
				// the Tag with this row's action so a recycled button runs the right one.
				if(holder.Button.Tag == null)
				{
					holder.Button.Tag = new TagHolder();
					holder.Button.Click += ButtonClick;
				}

				Render(this[position], view.Tag as ServicesHolder);

				return view;
			}

			private void Render(ServicesItem item, ServicesHolder holder)
			{
					holder.TitleView.SetText(item.Title);
					holder.DescriptionView.SetText(item.Description);
					holder.ImageView.SetImageResource(item.ImageResource);
					holder.Button.SetText(item.ButtonText);
					holder.Button.Tag = new TagHolder{ Action = item.Action };
			}

			private void ButtonClick(object sender, EventArgs args)
			{
				Button button = sender as Button;
				TagHolder holder = button.Tag as TagHolder;
				holder.Action();
			}

			/// <summary>
			/// Rows are not selectable as list items; only their buttons respond.
			/// </summary>
			public override bool IsEnabled(int position)
			{
				return false;
			}

			public override bool AreAllItemsEnabled()
			{
				return false;
			}

			public override long GetItemId(int position)
			{
				return position;
			}
		}

		private Button bottomInformationButton;
		private Button bottomServicesButton;

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Same layout as InformationFragment; the spinner is hidden because the items are
			// built locally.
			View view = inflater.Inflate(Resource.Layout.InformationFragment, container, false);

			ListView list = view.FindViewById<ListView>(Resource.Id.ListView);

			View progress = view.FindViewById<View>(Resource.Id.Progress);
			progress.Visibility = ViewStates.Gone;

			ServicesItem[] items = new[]
			{
				new ServicesItem
				{
					Title = "Concierge Desk",
					ButtonText = "CALL CONCIERGE DESK",
					ImageResource = Resource.Drawable.concierge,
					Description = "(07) 5550 0000",
					Action = () =>
					{
						// Logs a call event to analytics before dialling.
						EasyTracker.GetInstance(Activity).Send(
							MapBuilder
								.CreateEvent("Services", "Call", "call centre", null)
								.Build()
						);

						Activity.PhoneCall("(07) 5550 0000");

					}
				},
				new ServicesItem
				{
					Title = "Mobility Hire Services",
					ButtonText = "MAKE A BOOKING",
					ImageResource = Resource.Drawable.wheelchair,
					Description = "Book our complimentary wheelchair and motorised scooter hire.",
					Action = () => Activity.Show(typeof(MakeBookingFragment))
				},
				new ServicesItem
				{
					Title = "Ask Mum",
					ButtonText = "ASK A QUESTION",
					ImageResource = Resource.Drawable.mum_icon,
					Description = "Got a centre question? Get a quick response during centre hours.",
					Action = () => Activity.Show(typeof(AskMumFragment))
				}
			};

			// The adapter is set at once, unlike the information screen, which waits for network
			// data.
			list.Adapter = new ServicesAdapter(Activity, items.ToList());

			// Mirror of the information screen's bar: Services is current, so it is selected and
			// disabled, while Information opens InformationFragment. The base OnResume hands these
			// to the title bar through RenderTitlebar.
			bottomInformationButton = (Button)inflater.Inflate(Resource.Layout.MenuBarButton, container, false);
			bottomInformationButton.SetText("INFORMATION");
			bottomInformationButton.Enabled = true;
			bottomInformationButton.Selected = false;
			bottomInformationButton.Click += BottomButtonClick;

			bottomServicesButton = (Button)inflater.Inflate(Resource.Layout.MenuBarButton, container, false);
			bottomServicesButton.SetText("SERVICES");
			bottomServicesButton.Enabled = false;
			bottomServicesButton.Selected = true;

			return view;
		}

		public void RenderTitlebar(MainActivity.ITitleBar bar)
		{
			bar.Render("SERVICES", null, null, new View[] { bottomInformationButton, bottomServicesButton });
		}

		private void BottomButtonClick(object sender, EventArgs args)
		{
			Activity.Show(new InformationFragment());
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
