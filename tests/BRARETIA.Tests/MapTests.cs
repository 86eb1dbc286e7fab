/*
 * Checks the map screens through AppSession commands, reading the map view from the screen line
 * that contains SymevoUIView. Line returns the first line of a screen that contains a given view
 * name, or an empty string if none does, in which case an EndsWith check fails. Routes, levels and
 * icon lists are read from that text. Position commands set where the device is, and the find my
 * car test calls Restart to check that the saved car survives it.
 */
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// The centre map, map key, where am I, directions and find my car, in the device.
  /// </summary>
  public class MapTests
  {
    [Fact]
    public void StepFreeRouteBetweenTwoStores()
    {
      using (var app = new AppSession())
      {
        var directions = app.Run("tap skipButton", "item sidemenu 0", "tap directions");
        // The lift route button is absent until both ends are chosen.
        Assert.DoesNotContain("routeLiftButton", directions);
        var map = app.Run("tap fromText", "type fromText book", "item list 0", "tap toText", "type toText city", "item list 0", "tap routeLiftButton");
        // The level label holds a literal backslash and n in the screen text, so the C# string
        // escapes the backslash.
        Assert.Contains("LEVEL\\nL2", map);
        Assert.Contains("Path (accessible, 151 m): Book Nook (L2) > Lift (L2) > Lift (L3) > City Shoes (L3)", map);
      }
    }

    [Fact]
    public void SaveTheCarAndFindItAfterARestart()
    {
      using (var app = new AppSession())
      {
        var instructions = app.Run("tap skipButton", "item sidemenu 4", "tap parkingCarButton", "tap mycar_howToUseBtn", "tap MyCarInstructionBackOne",
          "swipe MyCarInstructionFlipper left", "swipe MyCarInstructionFlipper left", "swipe MyCarInstructionFlipper left");
        // Three left swipes from the first page end on page 4 of 4.
        Assert.Contains("MyCarInstructionFlipper (page 4 of 4)", instructions);
        // The car is saved at Car Park P2, which the next check expects on level 2.
        var menu = app.Run("tap MyCarInstructionBackTwo", "position Car Park P2", "tap mycar_saveBtn");
        Assert.Contains("mycar_levelLabel \"Level 2 - First Floor\"", menu);
        app.Restart();
        // After the restart the device is placed at the bus stop, so the route runs from there to
        // the saved car.
        var map = app.Run("tap skipButton", "item sidemenu 4", "tap parkingCarButton", "position Bus Stop", "tap mycar_findBtn");
        Assert.Contains("Bus Stop (L1) > Travelator (L1) > Travelator (L2) > Car Park P2 (L2)", map);
        // Without the lift filter the icon list ends with the accessible toilet and esc; tapping
        // icn_nav_lift adds lift, trav and ramp.
        Assert.EndsWith("Amenities_Toilet_Accessible, esc\"", Line(map, "SymevoUIView"));
        map = app.Run("tap icn_nav_lift");
        Assert.EndsWith("Amenities_Toilet_Accessible, lift, esc, trav, ramp\"", Line(map, "SymevoUIView"));
        var cleared = app.Run("back", "tap mycar_clearBtn", "dialog positive");
        // Clearing the car shows NOT SET on the find button.
        Assert.Contains("mycar_findBtn2 \"NOT SET\"", cleared);
      }
    }

    [Fact]
    public void MapKeyChoosesTheIconsShown()
    {
      using (var app = new AppSession())
      {
        // List item 5 is tapped twice, so it ends as it began, while item 7 is tapped once.
        var map = app.Run("tap skipButton", "item sidemenu 0", "tap mapKeyButton", "item List 7", "item List 5", "item List 5", "tap cancel");
        Assert.EndsWith("Icons: ParkingL3_Green_MobileOnly, ParkingL3A_Green_MobileOnly, ParkingL4_Pink_MobileOnly, ParkingL5_Brown_MobileOnly, ParkingL6_Purple_MobileOnly, stair\"", Line(map, "SymevoUIView"));
        map = app.Run("tap mapKeyButton", "tap deselect", "tap cancel");
        // Deselect leaves only the stair icon.
        Assert.EndsWith("Icons: stair\"", Line(map, "SymevoUIView"));
      }
    }

    [Fact]
    public void WhereAmIAndTappingAShop()
    {
      using (var app = new AppSession())
      {
        var error = app.Run("tap skipButton", "item sidemenu 0", "tap locationBtn");
        Assert.Contains("title=\"Position not found.\"", error);
        var here = app.Run("dialog positive", "position Book Nook", "tap locationBtn");
        Assert.Contains("LEVEL\\nL2", here);
        Assert.Contains("You are here: Book Nook", here);
        var info = app.Run("tap \"Electro World\"");
        Assert.Contains("title=\"Electro World\\nPhones, laptops, TVs & gaming.\"", info);
      }
    }

    static string Line(string screen, string view)
    {
      foreach (var line in screen.Split('\n'))
        if (line.Contains(view))
          return line;
      return "";
    }
  }
}
