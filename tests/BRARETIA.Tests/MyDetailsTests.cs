/*
 * Checks editing the signed-in user's details and password. Each test opens its own AppSession in
 * a using block, sends command strings through Run in order, and searches the text Run returns.
 * Alerts are dismissed with "dialog positive" before the commands that follow them.
 */
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// My details, in the device.
  /// </summary>
  public class MyDetailsTests
  {
    [Fact]
    public void ChangedNameShowsInRightMenu()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        // Right-menu item 6 opens the details form, and the current password is typed along with
        // the new first name before saving.
        var saved = app.Run("tap main_actionbar_right", "item right_menu 6", "type firstnameText Janet",
          "type passwordCurrentText Password1", "tap saveButton");
        Assert.Contains("Details saved.", saved);
        // Once the saved alert is dismissed, the right menu should show the quoted full name with
        // the new first name.
        var menu = app.Run("dialog positive", "tap main_actionbar_right");
        Assert.Contains("\"Janet Citizen\"", menu);
      }
    }

    [Fact]
    public void GuestIsAskedToSignIn()
    {
      using (var app = new AppSession())
      {
        // Skipping sign-in leaves a guest, so side-menu item 5 raises the login-required dialog
        // and the details form never appears.
        var home = app.Run("tap skipButton", "item sidemenu 5");
        Assert.Contains("[dialog LoginRequiredDialogFragment]", home);
        Assert.DoesNotContain("firstnameText", home);
      }
    }

    [Fact]
    public void NewPasswordFollowsTheRulesAndReplacesTheOld()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        // The all-lowercase new password "password" is expected to break the password rules.
        var weak = app.Run("tap main_actionbar_right", "item right_menu 6", "type passwordCurrentText Password1",
          "type passwordNewText password", "tap saveButton");
        Assert.Contains("Please check your New Password.", weak);
        // A valid new password with a different confirmation raises the mismatch alert instead.
        var unmatched = app.Run("dialog positive", "type passwordNewText Password2", "type passwordConfirmText Password3", "tap saveButton");
        Assert.Contains("Passwords do not match.", unmatched);
        app.Run("dialog positive", "type passwordConfirmText Password2", "tap saveButton", "dialog positive");

        Assert.Contains("[MainActivity]", app.Restart());
        // Item 7 signs out, and the login-required dialog then leads to the sign-in form, where
        // the old password must now fail.
        var old = app.Run("tap main_actionbar_right", "item right_menu 7", "dialog positive", "tap main_actionbar_right",
          "tap btnLoginRequiredLogin", "type username jane@example.com", "type password Password1", "tap loginButton");
        Assert.Contains("Sign in failed.", old);
        Assert.Contains("[MainActivity]", app.Run("dialog positive", "type password Password2", "tap loginButton"));
      }
    }
  }
}
