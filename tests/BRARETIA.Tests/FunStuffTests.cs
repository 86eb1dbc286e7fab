/*
 * Checks the fun stuff screens by running commands through AppSession and searching the text that
 * is returned. QrPicture writes a 200 by 200 QR code PNG to a new temp file and returns its path.
 * Tests pass that path in a "camera" command, so the device sees that picture. DarkPixels counts
 * the pixels whose red value is below 128, and the mirror test compares those counts between the
 * QR picture and the saved photo. The shopping-list tests build a list named Groceries, then
 * either restart the session or delete an item and check the rows that remain.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using Xunit;
using ZXing;
using ZXing.Common;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Fun stuff (shopping lists, QR reader, mirror), in the device.
  /// </summary>
  public class FunStuffTests
  {
    /// <summary>
    /// A picture for the device's camera: a QR code holding the text, made at run time.
    /// </summary>
    internal static string QrPicture(string text)
    {
      // Each call writes to its own random file name, so several pictures in one test do not
      // overwrite each other.
      var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".png");
      var writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new EncodingOptions { Width = 200, Height = 200 } };
      // The bitmap is disposed after it is saved; only the file path goes back to the caller.
      using (var picture = writer.Write(text))
        picture.Save(file, System.Drawing.Imaging.ImageFormat.Png);
      return file;
    }

    /// <summary>
    /// Walks every pixel by a single index i, with x = i % Width and y = i / Width; on a 200 by 200
    /// picture, i = 401 is x 1, y 2. Only a red value under 128 counts as dark, so two pictures
    /// whose pixels fall on the same sides of that line give equal counts.
    /// </summary>
    static int DarkPixels(string file)
    {
      using (var picture = new Bitmap(file))
        return Enumerable.Range(0, picture.Width * picture.Height).Count(i => picture.GetPixel(i % picture.Width, i / picture.Width).R < 128);
    }

    [Fact]
    public void ShoppingListWithAnItemIsKeptAfterRestart()
    {
      using (var app = new AppSession())
      {
        app.Run("tap skipButton", "item sidemenu 6", "item listview 0", "tap plus", "type editText Groceries", "tap editOkButton",
          "item shoppingListDetailListView 0", "tap plus");
        // An item with no title is refused with this message; the next Run dismisses the dialog
        // before the title is typed.
        Assert.Contains("Please enter your Title.", app.Run("tap saveButton"));
        // Item 7 of the store search list is picked as the store; the checks after the restart
        // expect its name on the list.
        app.Run("dialog positive", "type titleText Milk", "tap storeTextView", "item SearchStoresListView 7", "tap saveButton");

        app.Restart();
        // After Restart the skip button is tapped again, so the list must come back from what the
        // app kept.
        var list = app.Run("tap skipButton", "item sidemenu 6", "item listview 0", "item shoppingListDetailListView 0");
        Assert.Contains("main_toolbar_title \"Groceries\"", list);
        Assert.Contains("\"Daily Fresh Market\"", list);
        Assert.Contains("\"Milk\"", list);
      }
    }

    [Fact]
    public void DeletingTheLoneItemWithoutAStoreKeepsTheRestUnderItsStore()
    {
      using (var app = new AppSession())
      {
        // Bread is saved without a store and Milk with store item 7, so the list holds items both
        // with and without a store before the delete.
        app.Run("tap skipButton", "item sidemenu 6", "item listview 0", "tap plus", "type editText Groceries", "tap editOkButton",
          "item shoppingListDetailListView 0", "tap plus", "type titleText Bread", "tap saveButton",
          "tap plus", "type titleText Milk", "tap storeTextView", "item SearchStoresListView 7", "tap saveButton");
        // Row 0 is swiped left to show its delete button; the asserts below expect that row to be
        // the storeless Bread.
        var list = app.Run("swipe shoppingListDetailListView left 0", "tap dragndrop_item_lists_delete_button 0", "dialog positive");
        Assert.DoesNotContain("[crash]", list);
        Assert.DoesNotContain("\"Bread\"", list);
        Assert.Contains("(2 rows)", list);
        // After the delete, row 0 must be the store's header, so the two rows are that header and
        // Milk.
        Assert.Contains("[0]\n        TextView dragndrop_list_item_title \"Daily Fresh Market\"", list);
        Assert.Contains("\"Milk\"", list);
      }
    }

    [Fact]
    public void QrReaderOpensOnlyWebLinksAndStopsWhenLeft()
    {
      using (var app = new AppSession())
      {
        // The camera picture is set before the reader opens, so the first code the reader sees
        // holds plain text.
        app.Run("tap skipButton", "item sidemenu 6", "camera " + QrPicture("hello world"), "item listview 1");
        Assert.Contains("This QR code does not hold a web link.", app.Run("wait"));

        app.Run("camera " + QrPicture("http://www.example.com/promo"), "dialog positive");
        Assert.Contains("Do you want to open http://www.example.com/promo?", app.Run("wait"));
        // Confirming opens the link with a VIEW intent and returns to the fun stuff menu.
        var left = app.Run("dialog positive");
        Assert.Contains("[intent] android.intent.action.VIEW http://www.example.com/promo", left);
        Assert.Contains("\"FUN STUFF\"", left);

        // The reader is opened with no camera picture and then left with back; a link code shown
        // after that must raise no dialog or crash.
        var url = app.Run("camera none", "item listview 1", "back", "camera " + QrPicture("http://www.example.com/promo"), "wait");
        Assert.DoesNotContain("[dialog", url);
        Assert.DoesNotContain("[crash]", url);
      }
    }

    [Fact]
    public void MirrorNeedsACameraAndSavesTheContrastedPhoto()
    {
      using (var app = new AppSession())
      {
        // With no camera picture set, the mirror reports an error, and confirming it goes back to
        // the menu.
        Assert.Contains("Something went wrong.", app.Run("tap skipButton", "item sidemenu 6", "item listview 2"));
        Assert.Contains("\"FUN STUFF\"", app.Run("dialog positive"));

        var qr = QrPicture("mirror");
        // The QR picture serves as the camera photo; contrast is set to 30 before the photo is
        // saved.
        app.Run("camera " + qr, "item listview 2", "tap mirrorCaptureBtn", "tap mirrorFlipBtn",
          "tap mirrorContrastBtn", "type mirrorContrastSeekBar 30", "tap mirrorContrastSaveBtn");
        Assert.Contains("Your photo is in your gallery.", app.Run("tap mirrorSaveBtn"));
        var pictures = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath;
        // Single requires exactly one mirror_*.jpg in the pictures folder; none, or a second file,
        // fails the test.
        var photo = Directory.GetFiles(pictures, "mirror_*.jpg").Single();
        // More contrast keeps a black-and-white picture black and white.
        Assert.Equal(DarkPixels(qr), DarkPixels(photo));
      }
    }
  }
}
