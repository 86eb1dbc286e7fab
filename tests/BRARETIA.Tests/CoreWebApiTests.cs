using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

using braretia.core;
using WebApi;
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// The core against the Web API stand-in, started for each test on a free port.
  /// </summary>
  [Collection("WebApi")]
  public class CoreWebApiTests : IDisposable
  {
    /// <summary>
    /// The core with its platform parts in memory and its files in the given folder.
    /// </summary>
    class TestCore : BRARETIACore
    {
      /// <summary>
      /// The field initializer runs before the base constructor, but the value is only set in the
      /// constructor body. If base-constructor work reads the login first, Task.Result waits for
      /// SetResult.
      /// </summary>
      readonly TaskCompletionSource<BRARETIAUser> stored = new TaskCompletionSource<BRARETIAUser>();
      readonly string folder;
      readonly bool connected;
      public readonly BlockingCollection<bool> Checked;
      public string SavedLogin;
      public bool Removed;

      public TestCore(string folder, BRARETIAUser login, bool connected) : this(folder, login, connected, new BlockingCollection<bool>())
      {
      }

      /// <summary>
      /// Chaining lets one collection be both the base class's callback (check.Add) and the public
      /// Checked queue that tests read.
      /// </summary>
      TestCore(string folder, BRARETIAUser login, bool connected, BlockingCollection<bool> check) : base(check.Add)
      {
        this.folder = folder;
        this.connected = connected;
        Checked = check;
        stored.SetResult(login);
      }

      public override bool CheckConnection()
      {
        return connected;
      }

      public override string GetAppFolderPath(params string[] folder)
      {
        // Extra path parts go under the test folder, and the folder is created on every call so
        // callers can write to it at once.
        var path = Path.Combine(new[] { this.folder }.Concat(folder).ToArray());
        Directory.CreateDirectory(path);
        return path;
      }

      protected override void SaveLoginToLocal(string email, string password)
      {
        // Records "email password" joined by a space so assertions can compare one string.
        SavedLogin = email + " " + password;
      }

      protected override BRARETIAUser GetLoginFromLocal()
      {
        return stored.Task.Result;
      }

      protected override void RemoveLoginFromLocal()
      {
        Removed = true;
      }
    }

    readonly WebApiServer server = new WebApiServer();
    readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

    public CoreWebApiTests()
    {
      AppSession.StartServer(server);
    }

    public void Dispose()
    {
      server.Stop();
      try
      {
        // Deletion is best effort; an IOException is swallowed so cleanup never fails a test.
        Directory.Delete(folder, true);
      }
      catch (IOException)
      {
        // Missing, or an image download still writing into it.
      }
    }

    TestCore Core(BRARETIAUser login = null, bool connected = true)
    {
      return new TestCore(folder, login, connected);
    }

    TestCore Jane()
    {
      var core = Core();
      core.LoginUser("jane@example.com", "Password1", true).Wait();
      return core;
    }

    [Fact]
    public void LoginUser_ChecksThePassword()
    {
      var core = Core();
      var user = core.LoginUser("jane@example.com", "Password1", true).Wait();
      Assert.Equal("Jane Citizen", user.FullName());
      Assert.Same(user, core.CurrentUser);
      Assert.Equal("jane@example.com Password1", core.SavedLogin);

      // A wrong password comes back as a WebApiException carrying the server's Error status and
      // "invalid auth". With no connection, NoConnectionException is thrown instead.
      var refused = Assert.Throws<WebApiException>(() => core.LoginUser("jane@example.com", "Password2", true).Wait());
      Assert.Equal(WebAPIEnum.Error, refused.Response.Status);
      Assert.Equal("invalid auth", refused.Message);
      Assert.Throws<NoConnectionException>(() => Core(connected: false).LoginUser("jane@example.com", "Password1", true).Wait());
    }

    /// <summary>
    /// Rows: no stored login gives false with nothing removed; the right password signs Jane in; a
    /// wrong password gives false and removes the stored login; an unreachable server gives false
    /// but keeps the login.
    /// </summary>
    [Theory]
    [InlineData(null, true, false, null, false)]
    [InlineData("Password1", true, true, "Jane", false)]
    [InlineData("Password2", true, false, null, true)]
    [InlineData("Password1", false, true, null, false)]
    public void StartupCheck_ConfirmsTheStoredLogin(string password, bool reachable, bool loggedIn, string firstName, bool removed)
    {
      if (!reachable)
        server.Stop();
      // The stored user carries only an email address and a password, as a saved login would.
      var stored = password == null ? null : new BRARETIAUser(null, null, password, null, "jane@example.com", null, GenderEnum.Sexless, false);

      var core = Core(stored);

      // Waits up to 10 seconds for the startup check to report through the callback.
      Assert.True(core.Checked.TryTake(out var result, 10000));
      Assert.Equal(loggedIn, result);
      Assert.Equal(loggedIn, core.CurrentUser != null);
      Assert.Equal(firstName, core.CurrentUser?.FirstName);
      Assert.Equal(removed, core.Removed);
    }

    [Fact]
    public void SignUp_RefusesATakenEmail()
    {
      var core = Core();
      var ann = new BRARETIAUser("Ann", "Lee", "Password1", "Password1", "ann@example.com", "", GenderEnum.Female, true);

      Assert.False(core.CheckUserEmail("ann@example.com").Wait());
      core.SignUpUser(ann).Wait();
      Assert.Null(core.CurrentUser);
      Assert.True(core.CheckUserEmail("ANN@example.com").Wait());
      Assert.Throws<WebApiException>(() => core.SignUpUser(ann).Wait());
      Assert.Equal("Ann", core.LoginUser("ann@example.com", "Password1", false).Wait().FirstName);
    }

    [Fact]
    public void UpdateUser_ChangesTheProfileAndPassword()
    {
      var core = Jane();
      var before = core.CurrentUser;

      core.UpdateUser(new UpdateUser("Janet", "Citizen", "Password1", "jane@example.com", "", GenderEnum.Female, false, "Password2", "Password2")).Wait();

      // A new user object replaces CurrentUser, and the saved login switches to the new password.
      Assert.NotSame(before, core.CurrentUser);
      Assert.Equal("Janet", core.CurrentUser.FirstName);
      Assert.Equal("jane@example.com Password2", core.SavedLogin);
      Assert.Equal("Janet", Core().LoginUser("jane@example.com", "Password2", false).Wait().FirstName);
    }

    [Fact]
    public void UpdateUser_ChangesTheAddressOfTheSignedInMemberToAFreeOneOnly()
    {
      var core = Jane();
      Func<string, UpdateUser> address = email => new UpdateUser("Jane", "Citizen", "Password1", email, "", GenderEnum.Female, false, "", "");

      // A taken address is refused and Tom's account still works. A free address moves Jane's
      // sign-in and updates the saved login, and the old address stops working.
      Assert.Throws<WebApiException>(() => core.UpdateUser(address("tom@example.com")).Wait());
      Assert.Equal("Tom", Core().LoginUser("tom@example.com", "Password1", false).Wait().FirstName);

      core.UpdateUser(address("jane.c@example.org")).Wait();
      Assert.Equal("jane.c@example.org Password1", core.SavedLogin);
      Assert.Equal("Jane", Core().LoginUser("jane.c@example.org", "Password1", false).Wait().FirstName);
      Assert.Throws<WebApiException>(() => Core().LoginUser("jane@example.com", "Password1", false).Wait());
    }

    [Fact]
    public void ConfirmTerm_ClearsShowTerms()
    {
      var core = Core();
      // Tom starts with ShowTerms set; after confirmation, a fresh sign-in shows it is cleared on
      // the server too.
      Assert.True(core.LoginUser("tom@example.com", "Password1", true).Wait().ShowTerms);

      core.ConfirmTerm().Wait();

      Assert.False(core.CurrentUser.ShowTerms);
      Assert.False(Core().LoginUser("tom@example.com", "Password1", true).Wait().ShowTerms);
    }

    [Fact]
    public void WishList_ItemsAddedWithAPhotoReorderedAndRemoved()
    {
      var core = Jane();
      var list = core.UpdateWishList(new WishList { Title = "Birthday" }).Wait();
      list.Title = "Birthday gifts";
      core.UpdateWishList(list).Wait();

      var photo = new MemoryStream(new byte[] { 1, 2, 3 });
      // The stream is left at its end, yet all three bytes are stored, so the photo is read from
      // its start.
      photo.Seek(0, SeekOrigin.End);
      var shoes = core.UpdateWishListItem(list, new WishListItem("Shoes", "1003", "", "$80"), photo, true).Wait();
      core.UpdateWishListItem(list, new WishListItem("Book", "1002", "", ""), null, false).Wait();
      var toy = core.UpdateWishListItem(list, new WishListItem("Toy", "1009", "", ""), null, false).Wait();
      Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(shoes.ImageLocation));

      // The final order is checked both on the server and in the local list, so the two must stay
      // in step after the moves.
      core.ReorderWishListItem(0, 3, list, shoes).Wait();
      core.ReorderWishListItem(2, 0, list, toy).Wait();
      var onServer = core.GetWishLists().Wait();
      Assert.Equal("Birthday gifts", onServer.Title);
      Assert.Equal(new[] { "Toy", "Book", "Shoes" }, onServer.Items.Select(x => x.Title));
      Assert.Equal(new[] { "Toy", "Book", "Shoes" }, list.Items.Select(x => x.Title));
      Assert.True(File.Exists(onServer.Items[2].ImageLocation));

      core.RemoveWishListItem(list, shoes).Wait();
      Assert.Equal(new[] { "Toy", "Book" }, list.Items.Select(x => x.Title));
      Assert.Equal(new[] { "Toy", "Book" }, core.GetWishLists().Wait().Items.Select(x => x.Title));
    }

    [Fact]
    public void Events_LoadOnceAndDownloadTheirImages()
    {
      var core = Core();
      var events = core.GetEvents().ToList().Wait();
      // A second call yields an equal list.
      Assert.Equal(events, core.GetEvents().ToList().Wait());

      var withImages = events.Where(x => x.ImageURL != null).ToList();
      Assert.Equal(3, withImages.Count);
      // Images download in the background, so this polls up to 10 seconds until each event with an
      // image URL has a local file.
      Assert.True(SpinWait.SpinUntil(() => withImages.All(x => x.ImageLocation != null), 10000));
      Assert.All(withImages, x => Assert.True(File.Exists(x.ImageLocation)));
    }

    [Fact]
    public void Content_ParsesIntoTheModels()
    {
      var core = Core();
      Assert.Equal(10, core.GetCentreInfo().Wait().ShopHours.Count);
      Assert.Equal("1006", core.GetOffers().Where(x => x.ID == "201").Wait().StoreID);
      Assert.NotEmpty(core.GetGiftCardContent().Wait().Content);
      Assert.NotEmpty(core.GetTermAndCondition().Wait());

      var parking = core.GetParkingInfo().Wait();
      Assert.True(File.Exists(parking.ParkingImageLocation));
      Assert.True(File.Exists(parking.TransportImageLocation));

      var banner = new BlockingCollection<string>();
      // The callback adds the link only when the banner file exists, so a null taken from the
      // collection means the image was not on disk.
      core.DownloadBanner((path, link) => banner.Add(File.Exists(path) ? link : null));
      Assert.True(banner.TryTake(out var url, 10000));
      Assert.Equal("braretia://events", url);
    }

    [Theory]
    [InlineData(true, "1006", "101", "201")]
    [InlineData(false, null, null, null)]
    public void Search_MatchesStoresEventsAndOffers(bool connected, string store, string @event, string offer)
    {
      // Offline, the search returns empty lists rather than throwing, so every SingleOrDefault
      // gives null.
      var result = Core(connected: connected).Search("FASHION").Wait();
      Assert.Equal(store, result.Stores.SingleOrDefault()?.ID);
      Assert.Equal(@event, result.Events.SingleOrDefault()?.ID);
      Assert.Equal(offer, result.Offers.SingleOrDefault()?.ID);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Feedback_IsPostedAndAnsweredOnce(bool connected)
    {
      var done = new BlockingCollection<bool>();
      // Offline, the callback receives false and nothing is posted. Online, the '&' in the
      // comments reaches the server intact.
      Core(connected: connected).Feedback(new Feedback("Ann Lee", "ann@example.com", "", "Other", "More seats & shade"), done.Add);

      Assert.True(done.TryTake(out var sent, 10000));
      Assert.Equal(connected, sent);
      Assert.Equal(connected ? "More seats & shade" : null, server.Forms.SingleOrDefault()?["comments"]);
      // The callback must fire exactly once; a second result within 100 ms fails the test.
      Assert.False(done.TryTake(out sent, 100));
    }

    [Fact]
    public void LocalData_SurvivesARestart()
    {
      // A second core on the same folder must read back the stores, the marked event and the
      // shopping list saved by the first.
      var core = Core();
      core.AddMyStore("1003");
      core.AddMyStore("1005");
      core.RemoveMyStore("1003");
      core.GetEvents().Where(x => x.ID == "102").Wait().IsMyEvent = true;
      core.SaveMyEvent();
      core.ShoppingList.Insert(0, new ShoppingList { Title = "Weekly" });
      core.ShoppingList[0].Items.Add(new ShoppingListItem { Title = "Milk", StoreId = "1004", StoreName = "Daily Fresh Market", Marked = true });
      core.SaveShoppingListToLocal(false, false);

      var again = Core();
      Assert.Equal(new[] { "1005" }, again.MyStoreIDs);
      Assert.Equal(new[] { "102" }, again.GetMyEvents().Select(x => x.ID).ToList().Wait());
      var milk = again.ShoppingList.Single().Items.Single();
      // Section is expected to hold the store name given when the item was added.
      Assert.Equal(("Milk", "1004", "Daily Fresh Market", true), (milk.Title, milk.StoreId, milk.Section, milk.Marked));
    }
  }
}
