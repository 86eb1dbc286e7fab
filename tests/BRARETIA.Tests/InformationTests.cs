/*
 * Checks the information and parking screens through AppSession commands and the text they return,
 * and checks what app.Server received for the forms. The feedback and booking tests sign in first,
 * then read the only entry in Server.Forms, so each expects exactly one form per session. The
 * hours and parking tests end by calling Server.Stop and loading a screen again, to check that a
 * failed download shows neither a crash nor a progress view.
 */
using System.Linq;
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Parking and transport, centre information, services and forms, in the device.
  /// </summary>
  public class InformationTests
  {
    [Fact]
    public void FeedbackIsSentAndConfirmed()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        var form = app.Run("item sidemenu 7", "tap \"FEEDBACK\"");
        // Signing in fills the name field from the account, so the form opens with a name already
        // in it.
        Assert.Contains("feedbackName \"Jane Citizen\"", form);
        var sent = app.Run("item feedbackType 2", "type feedbackComment More bike racks", "tap askMumSubmitButton");
        Assert.Contains("Your feedback has been sent.", sent);
        // No email is typed on the form, so the sent value must come from the signed-in account.
        Assert.Equal("jane@example.com", app.Server.Forms.Single()["email"]);
        Assert.Contains("\"INFORMATION\"", app.Run("dialog positive"));
      }
    }

    [Fact]
    public void BookingTakesItsDateAndTimeFromThePickers()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        app.Run("item sidemenu 7", "tap \"SERVICES\"", "tap \"MAKE A BOOKING\"", "item bookingType 2",
          "tap bookingDate", "pick 2030-05-06", "tap bookingTime", "pick 10:30");
        Assert.Contains("We will contact you", app.Run("tap askMumSubmitButton"));
        var booking = app.Server.Forms.Single();
        // The type is checked as the label of bookingType item 2, and the date and time as the
        // picked values; comparing them as one tuple shows all three on a mismatch.
        Assert.Equal(("Wheelchair", "2030-05-06", "10:30"), (booking["type"], booking["date"], booking["time"]));
      }
    }

    [Fact]
    public void HoursTabsSwitchBetweenCentreAndStores()
    {
      using (var app = new AppSession())
      {
        var stores = app.Run("tap skipButton", "item sidemenu 7", "tap \"STORE HOURS\"");
        Assert.Contains("Title \"Apple Tree Cafe\"", stores);
        Assert.Contains("\"7:30am - 5:30pm\"", stores);
        var centre = app.Run("tap \"CENTRE HOURS\"");
        Assert.DoesNotContain("Apple Tree Cafe", centre);
        // Centre hours show nine rows and none of the store names.
        Assert.Contains("(9 rows)", centre);

        // Stopping the server makes the next load of the information screen fail.
        app.Server.Stop();
        var failed = app.Run("back", "item sidemenu 7", "wait");
        Assert.DoesNotContain("[crash]", failed);
        Assert.DoesNotContain("ProgressBar Progress", failed);
      }
    }

    [Fact]
    public void ParkingLinksOpenTheBrowser()
    {
      using (var app = new AppSession())
      {
        app.Run("tap skipButton", "item sidemenu 4", "tap parkingShopButton");
        Assert.Contains("[intent] android.intent.action.VIEW http://www.example.com/planparkshop", app.Run("tap link"));
        app.Run("back", "tap parkingTransportButton");
        Assert.Contains("[intent] android.intent.action.VIEW https://www.example.com/transport/buses", app.Run("tap link"));

        // With the server stopped, the transport page load fails; it must neither crash nor keep
        // showing its loading layout.
        app.Server.Stop();
        var failed = app.Run("back", "tap parkingTransportButton", "wait");
        Assert.DoesNotContain("[crash]", failed);
        Assert.DoesNotContain("ProgressBar LoadingLayout", failed);
      }
    }
  }
}
