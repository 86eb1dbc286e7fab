/*
 * Calls the map API object directly, without the app screens, by getting it from
 * SymevoMobileAPIFactory.GetAPIObject in the constructor. xUnit creates a new instance of the test
 * class for each test, so each test gets a fresh Callbacks object and API object. Callbacks
 * implements the delegate and callback interfaces and writes each call it receives as a line in
 * Heard, which the tests compare in order. Tenant looks tenants up by ext ID and requires exactly
 * one match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;
using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Interfaces;
using Xunit;

namespace BRARETIA.Tests
{
	/// <summary>The map SDK as the app reaches it: GetAPIObject, the binding's invokers, the JNI stand-in, the Java side.</summary>
	public class MapSdkTests
	{
		/// <summary>
		/// Derives from Java.Lang.Object so it can be handed to the Java side as a callback; each
		/// callback method adds one line to Heard, and LocationFound also keeps the location in
		/// Found.
		/// </summary>
		class Callbacks : Java.Lang.Object, ISymevoMobileAPIDelegate, IGetLocationCallback, ILocationClickCallback, IMapLevelChangeCallback
		{
			public readonly List<string> Heard = new List<string>();
			public ILocation Found;

			/// <summary>
			/// Returning true tells the API to check for new data.
			/// </summary>
			public bool ApiShouldCheckForNewData() { return true; }
			public void NewDataVersionReceived(string version) { }
			public void LocationFound(ILocation location) { Found = location; Heard.Add("found " + location.ObjectID + " on " + location.Level.ShortName); }
			public void LocationError(string error) { Heard.Add("error " + error); }
			public void LocationClicked(ILocation location) { Heard.Add("clicked " + location.ObjectID); }
			public void LevelChangedTo(ILevel to, ILevel from, IMapLevelChangeEvent e) { Heard.Add("level " + to.LongName + " from " + (from == null ? "none" : from.ShortName)); }
		}

		/// <summary>
		/// Field initializers run before the constructor body, so this object exists when it is
		/// passed as the delegate to GetAPIObject.
		/// </summary>
		readonly Callbacks callbacks = new Callbacks();
		readonly ISymevoMobileAPI api;

		public MapSdkTests()
		{
			api = SymevoMobileAPIFactory.GetAPIObject("SomeSessionID", null, callbacks);
		}

		/// <summary>
		/// Single throws when the ext ID matches no tenant or more than one.
		/// </summary>
		IDestination Tenant(string extId)
		{
			return api.GetTenantByExtID(extId).Single();
		}

		[Fact]
		public void TenantsAndTheirExtInfo()
		{
			var lang = api.DefaultLanguageID;
			Assert.Equal(10, api.AllTenants.Count);
			var shoes = Tenant("1003");
			Assert.Equal("City Shoes", shoes.GetDisplayNameForLanguage(lang, lang));
			Assert.Equal("02 9000 1003", shoes.GetExtInfoForKey("sPh"));
			Assert.Equal("10:00am - 4:00pm", shoes.GetExtInfoForKey("openHrsSun"));
			// The info text is expected to keep &amp; as it is, not unescaped.
			Assert.Equal("Shoes for work &amp; play, with free fitting.", shoes.GetInfoTextForLanguage(lang, lang));
			Assert.Equal("Level 3 - Top Floor", shoes.DestinationLocations.First().Location.Level.LongName);
			Assert.Contains(api.GetCategoriesForDestination(shoes), g => g.ExtID == "GiftCard");
			// A lookup by object ID must lead back to the same tenant that ext ID 1001 gives.
			Assert.Equal("Apple Tree Cafe", api.GetTenantByObjectID(Tenant("1001").ObjectID).GetDisplayNameForLanguage(lang, lang));
		}

		[Fact]
		public void CategoryList()
		{
			var groups = api.GetCategoryListByExtID("CategoryList").Single().Groups;
			// Group ext IDs are compared in order, so a reordered list fails.
			Assert.Equal(new[] { "Fashion", "Food", "Tech", "Home", "Leisure", "GiftCard" }, groups.Select(g => g.ExtID));
			var giftCards = api.GetCategoryByExtID("GiftCard").Single();
			Assert.Equal(new[] { "1003", "1005", "1006", "1010" }, giftCards.Destinations.Select(d => d.ExtID));
		}

		[Fact]
		public void ProductKeywordSearch()
		{
			// Upper-case SNEAK with the product keyword type is expected to find two tenants, and
			// Nike none.
			Assert.Equal(new[] { "1003", "1010" }, api.GetTenantsForKeyword("SNEAK", true, api.KEYWORDTYPE_PRODUCT()).Select(d => d.ExtID));
			Assert.Empty(api.GetTenantsForKeyword("Nike", true, api.KEYWORDTYPE_PRODUCT()));
		}

		[Fact]
		public void PathShownOnTheMapView()
		{
			var lang = api.DefaultLanguageID;
			var start = Tenant("1001").DestinationLocations.First();
			var end = Tenant("1003").DestinationLocations.First();
			// The whole ToString text is compared: the map shown is the start's level, and the
			// default path uses escalators.
			var view = api.ShowMapWithPath(start, end, SymevoMapAPIPathType.PathtypeDefault, lang, lang);
			Assert.Equal(
				"Map of L1 (Level 1 - Ground Floor)\n" +
				"Shops: Apple Tree Cafe, Daily Fresh Market, Green Pharmacy\n" +
				"Path (default, 55 m): Apple Tree Cafe (L1) > Escalator (L1) > Escalator (L3) > City Shoes (L3)\n" +
				"Icons: Amenities_Information, Amenities_Telephone, Amenities_Buses, Amenities_Taxis, ParkingP1_Yellow_MobileOnly, ParkingL1_Blue_MobileOnly, ATM, Amenities_Toilet_MaleFemale, Amenities_Toilet_Accessible, lift, esc, stair, trav, ramp",
				view.ToString());
			// The accessible path goes by lift and is longer, 156 m against 55 m; hiding ATM icons
			// removes ATM from the text.
			view = api.ShowMapWithPath(start, end, SymevoMapAPIPathType.PathtypeAccessible, lang, lang);
			view.SetMapIconVisibilityForType("ATM", false);
			Assert.False(view.GetMapIconVisibilityForType("ATM"));
			Assert.Contains("Path (accessible, 156 m): Apple Tree Cafe (L1) > Lift (L1) > Lift (L3) > City Shoes (L3)", view.ToString());
			Assert.DoesNotContain("ATM", view.ToString());
		}

		[Fact]
		public void CurrentLocationReachesTheCallbackThroughItsHandler()
		{
			try {
				// Position is static, so it is reset in finally to keep the value from carrying
				// over into other tests.
				StandInDevice.Position = "Car Park P1";
				api.GetCurrentLocation(callbacks);
				// With no position set, the second call must report an error, heard after the
				// found location.
				StandInDevice.Position = null;
				api.GetCurrentLocation(callbacks);
			} finally {
				StandInDevice.Position = null;
			}
			Assert.Equal(new[] { "found loc:car-park-p1 on L1", "error ERR_POSITION_UNAVAILABLE" }, callbacks.Heard);
			// The app keeps the car's location by its id: the same Java object, so the same peer.
			Assert.Same(callbacks.Found, api.GetLocationByID(callbacks.Found.ObjectID.ToString()));
		}

		[Fact]
		public void LevelChangesAndTapsReachTheCallbacks()
		{
			var lang = api.DefaultLanguageID;
			api.RegisterMapLevelChangeCallback(callbacks);
			api.RegisterLocationClickCallback(callbacks);
			// Levels is converted to ILevel items, and only levels with a displayable map are
			// searched for L3.
			var level = api.Levels.ToEnumerable<ILevel>().Where(x => x.HasDisplayableMap).First(x => x.ShortName == "L3");
			var view = api.ShowMapWithLevel(level.ObjectID, lang, lang);

			// The device's tap on the map.
			var tap = JNIEnv.GetMethodID(JNIEnv.GetObjectClass(view.Handle), "tapText", "(Ljava/lang/String;)Z");
			Assert.True(JNIEnv.CallBooleanMethod(view.Handle, tap, new JValue(JNIEnv.NewString("Kids Kingdom"))));
			// Book Nook is not expected on the L3 map, so the tap returns false and adds no line.
			Assert.False(JNIEnv.CallBooleanMethod(view.Handle, tap, new JValue(JNIEnv.NewString("Book Nook"))));
			// Removing the callback must return true, because it was registered above.
			Assert.True(api.RemoveLocationClickCallback(callbacks));
			// The level change is heard once, with no previous level, before the click.
			Assert.Equal(new[] { "level Level 3 - Top Floor from none", "clicked loc:shop-1009" }, callbacks.Heard);
		}
	}
}
