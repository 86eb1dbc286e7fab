/*
 * Array adapter for spinners that sets the Gotham-Light font on the text of the closed view and of
 * each drop-down row, and leaves the first item unselectable.
 */
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace BRARETIA
{
	public class SpinnerArrayAdapter<T> : ArrayAdapter<T>
	{
		public SpinnerArrayAdapter (Context context, int textViewResourceId, T[] items) : base (context, textViewResourceId, items) {}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{

			var view = base.GetView (position, convertView, parent);
			var tv = view.FindViewById<TextView>(Android.Resource.Id.Text1);
			tv.SetTypeface(BraretiaService.Instance.Font("Gotham-Light"), TypefaceStyle.Normal);
			return view;

		}

		public override View GetDropDownView (int position, View convertView, ViewGroup parent)
		{

			var view = base.GetDropDownView (position, convertView, parent);
			var tv = view.FindViewById<TextView>(Android.Resource.Id.Text1);
			tv.SetTypeface(BraretiaService.Instance.Font("Gotham-Light"), TypefaceStyle.Normal);
			return view;

		}

		public override bool AreAllItemsEnabled ()
		{
			// Returning false makes the list check IsEnabled for each row instead of treating them
			// all as enabled.
			return false;
		}

		public override bool IsEnabled (int position)
		{
			// Position 0 is always disabled, so it shows in the drop-down but cannot be picked.
			return position != 0 && base.IsEnabled (position);
		}
	}
}
