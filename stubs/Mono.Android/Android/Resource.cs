// Stand-in of Mono.Android's Android.Resource (android.R): the three framework resources the app
// names. android.R.drawable has no list_divider on Android; the app names one, so it is given here.
namespace Android
{
	public sealed class Resource
	{
		public sealed class Drawable
		{
			public const int ListDivider = 17301522;
		}

		public sealed class Id
		{
			public const int Text1 = 16908308;
		}

		public sealed class Layout
		{
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}
}
