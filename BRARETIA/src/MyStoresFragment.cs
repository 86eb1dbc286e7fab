/*
 * Fixes the stores screen to the MyStores listing and passes null as the base's second argument.
 */
namespace BRARETIA
{
	public class MyStoresFragment : StoresFragment {
		public MyStoresFragment() : base(StoresType.MyStores, null) { }
	}
}
