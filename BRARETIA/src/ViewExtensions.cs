/*
 * Text-setting helpers that turn null into empty text and otherwise pass the string as a character
 * array.
 */
namespace BRARETIA
{
	public static class ViewExtensions
	{
		public static void SetText(this Android.Widget.TextView view, string text){
			// Null or empty clears the view; other text uses the char-array overload with offset 0
			// and full length.
			if (string.IsNullOrEmpty (text)) {
				view.Text = string.Empty;
			} else {
				var text_array = text.ToCharArray ();
				view.SetText (text_array, 0, text_array.Length);
			}
		}

		/// <summary>
		/// Same rule for buttons.
		/// </summary>
		public static void SetText(this Android.Widget.Button view, string text){
			if (string.IsNullOrEmpty (text)) {
				view.Text = string.Empty;
			} else {
				var text_array = text.ToCharArray ();
				view.SetText (text_array, 0, text_array.Length);
			}
		}
	}
}
