/*
 * Covers the start screen: sign-in, sign-up, its error alerts, the terms prompt and the stored
 * login. Each test has its own disposable AppSession. Commands sent to Run act on the app in
 * order, and the returned text is searched for markers such as [StartActivity], [MainActivity],
 * dialog names and quoted screen text. Later steps depend on each alert being dismissed with
 * "dialog positive" first.
 */
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Signing in and signing up, in the device.
  /// </summary>
  public class SignInTests
  {
    [Fact]
    public void SignInShowsHome()
    {
      using (var app = new AppSession())
      {
        // An empty Run is expected to report the start screen, and passing the text as the
        // assertion message shows that screen if the check fails.
        var first = app.Run(); Assert.True(first.Contains("[StartActivity]"), first);
        var home = app.SignIn();
        Assert.Contains("[MainActivity]", home);
        Assert.Contains("\"Wishlists\"", home);
      }
    }

    [Fact]
    public void SignUpThenSignIn()
    {
      using (var app = new AppSession())
      {
        app.Run("tap signupButton", "type firstname Ann", "type lastname Lee", "type email ann@example.com",
          "type password Secret123", "type confirmpassword Secret123", "type phone 0400 000 000", "tap signupButton");
        // Another tap on signupButton after submitting should reach the sign-in form, which the
        // loginButton check confirms.
        var login = app.Run("tap signupButton");
        Assert.Contains("loginButton", login);
        var home = app.Run("type username ann@example.com", "type password Secret123", "tap loginButton");
        Assert.Contains("[MainActivity]", home);
      }
    }

    [Fact]
    public void StartScreenAlerts()
    {
      using (var app = new AppSession())
      {
        // A username with no password raises the missing-password alert.
        var empty = app.Run("tap loginButton", "type username jane@example.com", "tap loginButton");
        Assert.Contains("Please enter your Password.", empty);
        var wrong = app.Run("dialog positive", "type password Password2", "tap loginButton");
        Assert.Contains("Sign in failed.", wrong);
        // The forgot-password form sends for the same username and answers with an email-sent
        // alert.
        var sent = app.Run("dialog positive", "tap forgotPasswordButton", "type username jane@example.com", "tap sendButton");
        Assert.Contains("Email sent.", sent);
        // Back leaves the forgot-password form, and signing up with an email that is already in
        // use is refused.
        var taken = app.Run("dialog positive", "back", "tap signupButton", "type firstname Jane", "type lastname Citizen",
          "type email jane@example.com", "type password Password1", "type confirmpassword Password1", "tap signupButton");
        Assert.Contains("Email already registered.", taken);
      }
    }

    [Fact]
    public void TermsAfterSignInCancelledThenAccepted()
    {
      using (var app = new AppSession())
      {
        // This account has not yet accepted the terms, so signing in shows acceptButton first.
        var terms = app.Run("tap loginButton", "type username tom@example.com", "type password Password1", "tap loginButton");
        Assert.Contains("acceptButton", terms);
        // Cancelling the terms leaves the user as a guest, so the right action-bar button opens
        // the login-required dialog.
        var guest = app.Run("tap cancelButton", "tap main_actionbar_right");
        Assert.Contains("[dialog LoginRequiredDialogFragment]", guest);
        app.Run("tap btnLoginRequiredLogin", "type username tom@example.com", "type password Password1", "tap loginButton");
        // Accepting on the second sign-in makes the user a member, and the right menu then shows
        // the account's name.
        var member = app.Run("tap acceptButton", "tap main_actionbar_right");
        Assert.Contains("\"Tom Newman\"", member);
      }
    }

    [Fact]
    public void StoredLoginUntilSignOut()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        // A restart while signed in reopens MainActivity, so the login survives. Right-menu item 7
        // signs out, after which a restart returns to StartActivity.
        Assert.Contains("[MainActivity]", app.Restart());
        Assert.Contains("Signed out.", app.Run("tap main_actionbar_right", "item right_menu 7"));
        Assert.Contains("[StartActivity]", app.Restart());
      }
    }
  }
}
