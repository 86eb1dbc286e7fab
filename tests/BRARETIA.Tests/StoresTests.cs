/*
 * Checks searching stores by name, category and product, the store detail screen and the My Stores
 * list. Commands run in a disposable AppSession, and the returned text is searched. Item commands
 * pick rows by position, so each expected store or category name depends on the order of the app's
 * data.
 */
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Stores by name, category and product, store detail and My Stores, in the device.
  /// </summary>
  public class StoresTests
  {
    [Fact]
    public void FindAStoreByNameAndKeepItInMyStores()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        // In C# "\\n" passes a backslash and an n, not a newline; with it, the name search is
        // expected to return two rows.
        var found = app.Run("item sidemenu 1", "type storesSearchBoxText nook\\n");
        Assert.Contains("list (2 rows)", found);
        Assert.Contains("Detail \"Level 2 - First Floor\"", found);
        // Opens row 1's store, taps the grey My Stores icon and confirms its dialog.
        app.Run("item list 1", "tap mystore_grey", "dialog positive");
        var mine = app.Run("tap main_actionbar_right", "item right_menu 2");
        Assert.Contains("Title \"Book Nook\"", mine);
        // After a restart the store is still in My Stores, and going back from its detail returns
        // to the MY STORES screen.
        app.Restart();
        var back = app.Run("tap main_actionbar_right", "item right_menu 2", "item list 0", "back");
        Assert.Contains("\"MY STORES\"", back);
        Assert.Contains("Title \"Book Nook\"", back);
      }
    }

    [Fact]
    public void CategoriesAndProducts()
    {
      using (var app = new AppSession())
      {
        // A guest can browse by category, and category row 3 should be Gift Cards with four
        // stores.
        var stores = app.Run("tap skipButton", "item sidemenu 1", "tap \"CATEGORY\"", "item list 3");
        Assert.Contains("\"Gift Cards\"", stores);
        Assert.Contains("list (4 rows)", stores);
        var categories = app.Run("back");
        Assert.Contains("\"CATEGORIES\"", categories);
        // The product search lists the stores that sell footballs, and a product with no match
        // shows a No Results row.
        var products = app.Run("tap \"PRODUCT\"", "type storesSearchBoxText footballs");
        Assert.Contains("Title \"Kids Kingdom\"", products);
        Assert.Contains("Title \"Sports Zone\"", products);
        Assert.Contains("Title \"No Results\"", app.Run("type storesSearchBoxText kayaks"));
      }
    }

    [Fact]
    public void StoreDetailCallsAndShowsTheStoreOnTheMap()
    {
      using (var app = new AppSession())
      {
        // Store row 9 is expected to show its phone number as a title, a giftcard image and its
        // opening hours.
        var detail = app.Run("tap skipButton", "item sidemenu 1", "item list 9");
        Assert.Contains("title \"02 9000 1005\"", detail);
        Assert.Contains("ImageView giftcard", detail);
        Assert.Contains("hours \"9:00am - 9:00pm\"", detail);
        // Tapping call should emit a CALL intent carrying the number shown.
        Assert.Contains("[intent] android.intent.action.CALL tel:02 9000 1005", app.Run("tap call"));
        Assert.Contains("Detail \"Phones, laptops, TVs & gaming.\"", app.Run("tap right"));
        // The map marks the store's level and names it as the destination; "LEVEL\\nL2" matches a
        // literal backslash-n in the returned text.
        var map = app.Run("tap map");
        Assert.Contains("LEVEL\\nL2", map);
        Assert.Contains("Destination: Electro World", map);
      }
    }
  }
}
