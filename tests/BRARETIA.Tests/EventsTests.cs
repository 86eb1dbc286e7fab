/*
 * Drives the app through an AppSession, where each Run call sends text commands and returns text
 * that the assertions search, to check the events screens and the offers list. Each test opens its
 * own session in a using block, so the session is disposed when the test ends. The first test also
 * calls Restart partway through, to check that an added event is kept. The expected values are
 * fixed by the data the session serves: three event images, titles, places and times.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// Events, my events and offers, in the device.
  /// </summary>
  public class EventsTests
  {
    [Fact]
    public void EventAddedToMyEventsStaysAfterRestart()
    {
      using (var app = new AppSession())
      {
        app.SignIn();
        var events = app.Run("item sidemenu 3", "wait");
        // Counting bitmap lines checks that all three event images have loaded before the second
        // item is chosen.
        Assert.Equal(3, Regex.Matches(events, "Image <bitmap").Count);
        app.Run("item listView 1", "tap MyEventAddBtn");
        Assert.Contains("<MyEventBtn>", app.Run("dialog positive"));

        // The restart comes after the dialog is confirmed, so the added event must be kept across
        // it to show as the one row below.
        app.Restart();
        var mine = app.Run("tap main_actionbar_right", "tap \"My Events\"", "wait");
        Assert.Contains("(1 rows)", mine);
        Assert.Contains("\"Santa's Grotto\"", mine);
      }
    }

    [Fact]
    public void EventIsSharedAndASameDayEventAddedToTheCalendar()
    {
      using (var app = new AppSession())
      {
        app.Run("tap skipButton", "item sidemenu 3", "item listView 0", "tap detail_share_button");
        Assert.Contains("sharer.php?u=https%3A%2F%2Fwww.example.com%2Fevents%2Fchristmas-fashion-parade", app.Run("dialog positive"));

        app.Run("tap detail_calendar_button");
        // The expected start is built from a local time, so its millisecond value follows the test
        // machine's time zone; the end is three hours later, 3 * 3600000 ms.
        var begin = new DateTimeOffset(new DateTime(2026, 12, 19, 11, 0, 0, DateTimeKind.Local)).ToUnixTimeMilliseconds();
        var sent = app.Run("dialog positive");
        Assert.Contains("eventLocation=\"Centre Court, Level 1\" beginTime=\"" + begin + "\" endTime=\"" + (begin + 3 * 3600000) + "\"", sent);

        // After going back, the second event's calendar button is expected to be disabled.
        Assert.Contains("\"Add to calendar\" (disabled)", app.Run("back", "item listView 1"));
      }
    }

    [Fact]
    public void OffersListOpensAnOfferThatFindsItsStore()
    {
      using (var app = new AppSession())
      {
        var offers = app.Run("tap skipButton", "tap main_actionbar_left", "tap \"Offers\"");
        Assert.Contains("\"OFFERS\"", offers);
        var offer = app.Run("item list 0");
        Assert.Contains("txtDetail \"December 01 - January 31\"", offer);
        Assert.Contains("\"Free coffee with any breakfast\"", offer);
        Assert.Contains("Destination: Fashion House", app.Run("tap findStore"));
      }
    }
  }
}
