// Stand-in of ZXing.Net.Mobile's generated Resource class: the library's resource ids, which the
// app's Resource.Designer.cs (UpdateIdValues) overwrites with the app's values.
namespace ZXing.Mobile
{
	public partial class Resource
	{
		public partial class Id
		{
			public static int contentFrame;
		}

		public partial class Layout
		{
			public static int zxingscanneractivitylayout;
			public static int zxingscannerfragmentlayout;
		}
	}
}
