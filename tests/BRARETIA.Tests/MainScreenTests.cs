/*
 * Checks the home screen and what surrounds it: tiles, the banner, the left and right menus,
 * search, the no-connection banner and the back key. It does this through AppSession commands and
 * the text they return. BannerLinksOpenTheirScreens rewrites data/banner.json in the test's base
 * directory for each link, then writes back the text it read first in finally.
 * GuestIsAskedToSignInAndMemberSignsOut uses two sessions in turn, one as a guest and one signed
 * in.
 */
using System;
using System.IO;
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// The main screen (Home, banner, menus, search, connectivity, back), in the device.
  /// </summary>
  public class MainScreenTests
  {
    [Fact]
    public void HomeTilesOpenTheirScreensAndSearchOpensAStore()
    {
      using (var app = new AppSession())
      {
        // Each tile with what its screen shows; the login-only tiles ask a guest to sign in.
        var tiles = new[] { "mapKeyButton", "\"STORES\"", "LoginRequiredDialogFragment", "\"EVENTS\"", "\"PARKING\"",
          "LoginRequiredDialogFragment", "\"FUN STUFF\"", "\"INFORMATION\"" };
        app.Run("tap skipButton");
        // Tile i is opened by "item sidemenu i", so the tiles array must follow the grid's order.
        for (int i = 0; i < tiles.Length; i++)
        {
          var screen = app.Run("item sidemenu " + i);
          // The failure message gives the tile index and the whole screen text, to show which tile
          // failed.
          Assert.True(screen.Contains(tiles[i]), i + ": " + screen);
          // A login dialog is closed with its own button and any other screen with back, so each
          // tile starts from Home.
          app.Run(screen.Contains("btnLoginRequiredClose") ? "tap btnLoginRequiredClose" : "back");
        }

        // With "ap" the list has no rows, while "apple" below finds the cafe.
        var few = app.Run("tap main_actionbar_left", "tap search_text", "type search_text ap");
        Assert.Contains("search_list_view (0 rows)", few);
        var found = app.Run("type search_text apple");
        Assert.Contains("\"Apple Tree Cafe\"", found);
        Assert.Contains("\"No Results\"", found);
        // Row 1 is expected to be the found store; its page must open with the left drawer gone.
        var store = app.Run("item search_list_view 1");
        Assert.Contains("main_toolbar_title \"Apple Tree Cafe\"", store);
        Assert.DoesNotContain("left_drawer", store);
      }
    }

    [Fact]
    public void BannerLinksOpenTheirScreens()
    {
      // The test rewrites this file, so its text is kept first to be restored in finally.
      var banner = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "banner.json");
      var served = File.ReadAllText(banner);
      // Each pair is a banner url and text that the screen opened by tapping the banner must
      // contain; the last pair must open the browser.
      var links = new[] {
        Tuple.Create("braretia://events", "\"EVENTS\""),
        Tuple.Create("braretia://funstuff", "\"FUN STUFF\""),
        Tuple.Create("braretia://findmycar", "\"PARKING\""),
        Tuple.Create("braretia://store/1006", "main_toolbar_title \"Fashion House\""),
        Tuple.Create("braretia://category/Fashion", "main_toolbar_title \"Fashion & Shoes\""),
        Tuple.Create("http://www.example.com/promo", "[intent] android.intent.action.VIEW http://www.example.com/promo"),
      };
      try
      {
        using (var app = new AppSession())
        {
          app.Run("tap skipButton");
          foreach (var link in links)
          {
            // Home is built again from the left menu, and downloads the banner again.
            File.WriteAllText(banner, "{\"image\": \"{base}images/banner.png\", \"url\": \"" + link.Item1 + "\"}");
            // Home, opened from left menu item 0, must show the banner image loaded before it is
            // tapped.
            var home = app.Run("tap main_actionbar_left", "item left_menu 0");
            Assert.Contains("imageview <bitmap", home);
            var screen = app.Run("tap imageview");
            Assert.True(screen.Contains(link.Item2), link.Item1 + ": " + screen);
          }
        }
      }
      finally
      {
        // Restoring in finally puts the file back even when an assert fails partway through the
        // loop.
        File.WriteAllText(banner, served);
      }
    }

    [Fact]
    public void GuestIsAskedToSignInAndMemberSignsOut()
    {
      using (var app = new AppSession())
      {
        app.Run("tap skipButton");
        Assert.Contains("LoginRequiredDialogFragment", app.Run("tap main_actionbar_right"));
        Assert.Contains("signupButton \"Sign up\"", app.Run("tap btnLoginRequiredRegister"));
      }
      using (var app = new AppSession())
      {
        app.SignIn();
        Assert.Contains("tvMenu \"Jane Citizen\"", app.Run("tap main_actionbar_right"));
        // Right menu item 6 is opened but not checked; the menu is then opened again for item 7,
        // which the next check expects to sign out.
        app.Run("item right_menu 6");
        var signedOut = app.Run("tap main_actionbar_right", "item right_menu 7");
        Assert.Contains("title=\"Signed out.\"", signedOut);
        Assert.Contains("BraretiaGridView sidemenu", signedOut);
        // After sign-out, tile 5 asks for sign-in again, as it does for a guest in the tiles test.
        Assert.Contains("LoginRequiredDialogFragment", app.Run("dialog positive", "item sidemenu 5"));
      }
    }

    [Fact]
    public void NoConnectionBannerAndNetworkScreens()
    {
      using (var app = new AppSession())
      {
        app.Run("tap skipButton");
        Assert.Contains("main_alert_noconnection", app.Run("network off"));
        Assert.DoesNotContain("main_alert_noconnection", app.Run("network on"));
        // Tapping the no-connection banner while offline is expected to hide it.
        Assert.DoesNotContain("main_alert_noconnection", app.Run("network off", "tap main_alert_noconnection"));
        Assert.Contains("title=\"No connection.\"", app.Run("tap main_actionbar_middle_right"));
      }
    }

    [Fact]
    public void BackStepsThroughNavigation()
    {
      using (var app = new AppSession())
      {
        app.Run("tap skipButton", "item sidemenu 1", "item list 1");
        Assert.Contains("\"STORES\"", app.Run("back"));
        Assert.Contains("BraretiaGridView sidemenu", app.Run("back"));
        Assert.Contains("BraretiaGridView sidemenu", app.Run("tap main_actionbar_left", "back"));
        // Run with no commands is used to read the current screen, which must have the drawer
        // closed after the back.
        Assert.DoesNotContain("left_drawer", app.Run());
        Assert.Contains("the app has closed", app.Run("back"));
      }
    }
  }
}
