/*
 * Groups a list row's image, title, detail and accessory views for rendering code to fill.
 */
using System;
using Android.Views;
using Android.Widget;

namespace BRARETIA
{
	public class BasicListHolder : Java.Lang.Object
	{
		public ImageView ImageView;
		public ImageView AccessoryView;
		public TextView TitleView;
		public TextView DetailView;
		public View RowView;
	}
}
