/*
 * Tests wishlists for the signed-in user. NewList signs in, opens the wishlists from side-menu
 * item 2 and creates one list per title. Each test then adds, photographs, emails, edits, reorders
 * or deletes items through command strings on a disposable AppSession. A picture from
 * FunStuffTests.QrPicture goes to the camera command before a photo button is tapped.
 * Assert.Matches with (?s) checks the order of names across lines.
 */
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Wishlists, signed in as Jane, in the device.
  /// </summary>
  public class WishlistTests
  {
    /// <summary>
    /// Returns the text after the last list is created; with no titles, it returns the wishlists
    /// screen itself.
    /// </summary>
    static string NewList(AppSession app, params string[] titles)
    {
      app.SignIn();
      var screen = app.Run("item sidemenu 2");
      foreach (var title in titles)
        screen = app.Run("tap edit", "type editText " + title, "tap okButton");
      return screen;
    }

    [Fact]
    public void CreateAListAndAddAnItemWithAPhoto()
    {
      using (var app = new AppSession())
      {
        NewList(app, "Birthday");
        app.Run("item listView 0", "tap plus_select");
        // Submitting an item with no title raises the missing-title alert.
        Assert.Contains("Please enter your Title.", app.Run("tap submitButton"));
        // After the alert is dismissed, the item gets a title, a price, a store picked from row 9
        // of the search list, and a camera photo.
        app.Run("dialog positive", "type titleText Headphones", "type priceText 99.95", "tap storeTextEntry", "item SearchStoresListView 9",
          "camera " + FunStuffTests.QrPicture("photo"), "tap takePhotoButton");
        Assert.Contains("\"Headphones\"", app.Run("tap submitButton"));

        // The saved item shows the photo, the price with a "$ " prefix and the chosen store name.
        var item = app.Run("item list 0");
        Assert.Contains("ImageView giftcard <image", item);
        Assert.Contains("\"$ 99.95\"", item);
        Assert.Contains("storeTextEntry \"Electro World\"", item);
      }
    }

    [Fact]
    public void EmailNumbersTheItemsAndAttachesTheirPhotos()
    {
      using (var app = new AppSession())
      {
        NewList(app, "Birthday");
        // Two items are added, and only the second gets a photo; swiping row 0 left reveals the
        // email button.
        app.Run("item listView 0", "tap plus_select", "type titleText Book", "tap submitButton",
          "tap plus_select", "type titleText Socks", "camera " + FunStuffTests.QrPicture("photo"), "tap photoRollButton", "tap submitButton",
          "back", "swipe listView left 0", "tap dragndrop_item_lists_email_button");
        // Confirming gives a mail with the list name in the subject, the items numbered in list
        // order, and a file stream ending in photo2.jpg.
        var mail = app.Run("dialog positive");
        Assert.Contains("SUBJECT=\"Wishlist: Birthday\"", mail);
        Assert.Contains("STREAM=[file://", mail);
        Assert.Contains("/braretia/photo2.jpg]", mail);
        Assert.Contains("1. Book", mail);
        Assert.Contains("2. Socks", mail);
      }
    }

    [Fact]
    public void EditingAnItemRemovesItsPhoto()
    {
      using (var app = new AppSession())
      {
        NewList(app, "Birthday");
        // The item is edited and removePhotoButton is tapped before resubmitting, so giftcard must
        // no longer appear.
        app.Run("item listView 0", "tap plus_select", "type titleText Book", "camera " + FunStuffTests.QrPicture("photo"),
          "tap takePhotoButton", "tap submitButton", "item list 0", "tap edit_select", "tap removePhotoButton", "tap submitButton");
        var item = app.Run("item list 0");
        Assert.Contains("titleText \"Book\"", item);
        Assert.DoesNotContain("giftcard", item);
      }
    }

    [Fact]
    public void ReorderAndDeleteAreKeptAfterRestart()
    {
      using (var app = new AppSession())
      {
        NewList(app, "Birthday", "Xmas", "Home");
        // Lists start as Birthday, Xmas, Home; dragging row 2 to row 0 gives Home, Birthday, Xmas,
        // so row 1 opens Birthday.
        app.Run("drag listView 2 0", "item listView 1");
        foreach (var title in new[] { "Book", "Socks", "Toy" })
          app.Run("tap plus_select", "type titleText " + title, "tap submitButton");
        // Items Book, Socks, Toy become Socks, Toy, Book after dragging row 0 to 2, so the left
        // swipe on row 0 targets Socks.
        app.Run("drag list 0 2", "swipe list left 0");
        Assert.Contains("Do you want to delete Socks?", app.Run("tap dragndrop_item_lists_delete_button"));
        app.Run("dialog positive");

        app.Restart();
        // After the restart, both the list order and the item order from the drags must persist,
        // and the deleted Socks must stay gone.
        var lists = app.Run("item sidemenu 2", "wait");
        Assert.Matches("(?s)\"Home\".*\"Birthday\".*\"Xmas\"", lists);
        var items = app.Run("item listView 1");
        Assert.Matches("(?s)\"Toy\".*\"Book\"", items);
        Assert.DoesNotContain("Socks", items);
      }
    }
  }
}
