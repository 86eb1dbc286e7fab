using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Issue 6: the sign-in jobs, in the device.
  /// </summary>
  public class SignInTests
  {
    [Fact]
    public void SignInShowsHome()
    {
      using (var app = new AppSession())
      {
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
        var login = app.Run("tap signupButton");
        Assert.Contains("loginButton", login);
        var home = app.Run("type username ann@example.com", "type password Secret123", "tap loginButton");
        Assert.Contains("[MainActivity]", home);
      }
    }
  }
}
