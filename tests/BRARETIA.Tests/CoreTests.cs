/*
 * Unit tests of the core's form validation, form encoding and JSON parsing, with no server
 * involved. Validate receives R as its message lookup, so each expected message shows both the
 * resource name and whether the field name was filled in; a null expectation means the form is
 * valid. L, J and Days only shape the inputs: L makes an over-long string from a marker, J lets
 * JSON be written with single quotes, and Days fills in all seven weekdays. Each theory row breaks
 * one rule, so exactly one message is expected.
 */
using System;
using System.Json;
using System.Linq;
using System.Web;

using braretia.core;
using Xunit;

namespace BRARETIA.Tests
{
  /// <summary>
  /// The form rules, the post data and the JSON models of the core.
  /// </summary>
  public class CoreTests
  {
    /// <summary>
    /// Messages come out as "resource name:field".
    /// </summary>
    static string R(string name)
    {
      // The template keeps its placeholder, so "data required" becomes "data required:{0}" and,
      // once formatted with the field, "data required:Feedback Type". Rows that expect a literal
      // {0} show messages that Validate returns without formatting.
      return name + ":{0}";
    }

    /// <summary>
    /// "LONG" stands for a value one past the 255 limit.
    /// </summary>
    static string L(string value)
    {
      // Any other value, null included, passes through unchanged.
      return value == "LONG" ? new string('a', 256) : value;
    }

    /// <summary>
    /// JSON written with single quotes.
    /// </summary>
    static JsonValue J(string text)
    {
      // Every single quote becomes a double quote, so test JSON here cannot hold an apostrophe
      // inside a value.
      return JsonValue.Parse(text.Replace('\'', '"'));
    }

    static string Days(string hours)
    {
      // For example, Days("9-5") gives 'monday':'9-5',…,'sunday':'9-5' with no braces, ready to
      // splice into a larger object.
      return String.Join(",", new[] { "monday", "tuesday", "wednesday", "thursday", "friday", "saturday", "sunday" }.Select(x => "'" + x + "':'" + hours + "'"));
    }

    /// <summary>
    /// The valid row leaves phone empty, so phone is optional for feedback, yet a non-numeric
    /// "12ab" is rejected. A 256-character name and "ann@" fail as invalid.
    /// </summary>
    [Theory]
    [InlineData("Ann Lee", "ann@example.com", "", "Other", "Hi", null)]
    [InlineData("Ann Lee", "ann@example.com", "", "", "Hi", "data required:Feedback Type")]
    [InlineData("LONG", "ann@example.com", "", "Other", "Hi", "data invalid:Full Name")]
    [InlineData("Ann Lee", "ann@", "", "Other", "Hi", "data invalid:Email Address")]
    [InlineData("Ann Lee", "ann@example.com", "12ab", "Other", "Hi", "data invalid:Phone Number")]
    public void Feedback_Validate(string name, string email, string phone, string type, string comments, string expected)
    {
      Assert.Equal(expected, new Feedback(L(name), email, phone, type, comments).Validate(R));
    }

    /// <summary>
    /// Unlike feedback, an empty phone number is reported as required here.
    /// </summary>
    [Theory]
    [InlineData("Parking", "0400 000 001", null)]
    [InlineData("", "0400 000 001", "data required:Category")]
    [InlineData("Parking", "", "data required:Phone Number")]
    public void AskMum_Validate(string category, string phone, string expected)
    {
      Assert.Equal(expected, new AskMum(category, "Where is the lift?", "Ann Lee", "ann@example.com", phone).Validate(R));
    }

    /// <summary>
    /// Only yyyy-MM-dd dates and HH:mm times pass: "01/01/2099" and "10am" fail. A well-formed past
    /// date such as 2000-01-01 also fails as an invalid Date.
    /// </summary>
    [Theory]
    [InlineData("Scooter", "2099-01-01", "10:00", null)]
    [InlineData("", "2099-01-01", "10:00", "data required:Equipment Type")]
    [InlineData("Scooter", "01/01/2099", "10:00", "data invalid:Date")]
    [InlineData("Scooter", "2099-01-01", "10am", "data invalid:Time")]
    [InlineData("Scooter", "2000-01-01", "10:00", "data invalid:Date")]
    public void MakeBooking_Validate(string type, string date, string time, string expected)
    {
      Assert.Equal(expected, new MakeBooking("Ann Lee", "ann@example.com", "0400 000 001", type, date, time).Validate(R));
    }

    /// <summary>
    /// Lower-case "password" is rejected while "Password1" passes. A mismatched confirmation
    /// returns its message with {0} left unfilled.
    /// </summary>
    [Theory]
    [InlineData("Ann", "Password1", "Password1", null)]
    [InlineData("", "Password1", "Password1", "data required:First Name")]
    [InlineData("Ann", "password", "password", "data invalid:Password")]
    [InlineData("Ann", "Password1", "Password2", "registration confirm password invalid:{0}")]
    public void BRARETIAUser_Validate(string firstName, string password, string confirm, string expected)
    {
      Assert.Equal(expected, new BRARETIAUser(firstName, "Lee", password, confirm, "ann@example.com", "", GenderEnum.Female, true).Validate(R));
    }

    /// <summary>
    /// Empty new password and confirmation are accepted, meaning no change. The mismatch message
    /// here differs from the sign-up one.
    /// </summary>
    [Theory]
    [InlineData("Ann", "", "", null)]
    [InlineData("Ann", "Password2", "Password2", null)]
    [InlineData("", "", "", "data required:First Name")]
    [InlineData("Ann", "short", "short", "data invalid:New Password")]
    [InlineData("Ann", "Password2", "Password3", "confirm password invalid:{0}")]
    public void UpdateUser_Validate(string firstName, string newPassword, string confirm, string expected)
    {
      // The current password is not held to the sign-up format.
      var user = new UpdateUser(firstName, "Lee", "old", "ann@example.com", "", GenderEnum.Female, true, confirm, newPassword);
      Assert.Equal(expected, user.Validate(R));
    }

    [Theory]
    [InlineData("Shoes", "", null)]
    [InlineData("", "", "data required:Title")]
    [InlineData("Shoes", "LONG", "data invalid:Notes")]
    public void WishListItem_Validate(string title, string notes, string expected)
    {
      // Empty notes are fine; 256 characters of notes exceed the limit.
      Assert.Equal(expected, new WishListItem(title, "1003", L(notes), "$80").Validate(R));
    }

    [Theory]
    [InlineData("Milk", null, null)]
    [InlineData("", "", "data required:Title")]
    [InlineData("Milk", "LONG", "data invalid:Notes")]
    public void ShoppingListItem_Validate(string title, string notes, string expected)
    {
      // Null notes pass through L unchanged and still validate.
      Assert.Equal(expected, new ShoppingListItem { Title = title, Notes = L(notes) }.Validate(R));
    }

    [Fact]
    public void ToPostData_IsFormEncoded()
    {
      // Values hold '&', '=', '+' and spaces, which must all be escaped to survive form encoding.
      var user = new UpdateUser("Ann & Co", "Lee", "Pass=1", "ann+1@example.com", "", GenderEnum.Female, true, "New 2", "New 2");

      var text = user.ToPostData().ToString();

      // No raw space may appear, so spaces are encoded.
      Assert.DoesNotContain(" ", text);
      var sent = HttpUtility.ParseQueryString(text);
      // Eight fields are sent. Decoding shows the values intact, with Female sent as "2" and
      // subscribe true as "1".
      Assert.Equal(8, sent.Count);
      Assert.Equal(new[] { "Ann & Co", "Pass=1", "ann+1@example.com", "2", "1", "New 2" },
        new[] { "first_name", "password", "email", "gender", "subscribe", "new_password" }.Select(x => sent[x]));
    }

    [Fact]
    public void Event_ReadsItsFields()
    {
      // Custom fields arrive as one-element arrays. Start time "1100" becomes 11:00 on the start
      // date, and an empty end time leaves DateTo at midnight.
      var ev = new Event(J(@"{'id':7,'title_plain':'Parade','content_plain':'On stage','url':'http://x/7',
        'thumbnail_images':{'event-square-large':{'url':'http://x/7.png'}},
        'custom_fields':{'event_details_location':['Centre Court'],'event_details_period':['19 - 20 December'],
          'event_details_start':['2026-12-19'],'event_details_starttime':['1100'],
          'event_details_end':['2026-12-20'],'event_details_endtime':['']}}"));

      Assert.Equal(("7", "Parade", "On stage", "http://x/7", "http://x/7.png"), (ev.ID, ev.Title, ev.Description, ev.URL, ev.ImageURL));
      Assert.Equal(("Centre Court", "19 - 20 December"), (ev.Location, ev.Date));
      Assert.Equal(new DateTime(2026, 12, 19, 11, 0, 0), ev.DateFrom);
      Assert.Equal(new DateTime(2026, 12, 20), ev.DateTo);
    }

    /// <summary>
    /// An array instead of an image object gives no image URL. An empty start array and an
    /// unparseable "someday" end both give null dates.
    /// </summary>
    [Theory]
    [InlineData("'thumbnail_images':[]")]
    [InlineData("'custom_fields':{'event_details_start':[],'event_details_end':['someday']}")]
    public void Event_WithoutImageOrDates(string fields)
    {
      var ev = new Event(J("{'id':7,'title_plain':'Parade','content_plain':'','url':''," + fields + "}"));
      Assert.Equal((null, null, null), (ev.ImageURL, ev.DateFrom, ev.DateTo));
    }

    /// <summary>
    /// A three-digit start time such as "930" throws instead of being read as 9:30.
    /// </summary>
    [Fact]
    public void Event_ShortTimeThrows()
    {
      Assert.Throws<ArgumentOutOfRangeException>(() => new Event(J(@"{'id':7,'title_plain':'','content_plain':'','url':'',
        'custom_fields':{'event_details_start':['2026-12-19'],'event_details_starttime':['930']}}")));
    }

    [Fact]
    public void Offer_ReadsStoreAndDates()
    {
      // The shared prefix leaves custom_fields open, so each case closes both objects with "}}".
      const string offer = "{'id':9,'title_plain':'','content_plain':'','url':'','custom_fields':{";

      var dated = new Offer(J(offer + "'offer_store':['1006'],'offer_start_date':['2026-12-01'],'offer_end_date':['2027-01-31']}}"));
      var open = new Offer(J(offer + "'offer_start_date':['2026-12-01']}}"));

      Assert.Equal("1006", dated.StoreID);
      // Date is formatted with the current culture, so the expected text is built the same way
      // rather than written out.
      Assert.Equal(new DateTime(2026, 12, 1).ToString("MMMM dd") + " - " + new DateTime(2027, 1, 31).ToString("MMMM dd"), dated.Date);
      // With no end date, Date stays null.
      Assert.Null(open.Date);
      // An offer_store array that is present but empty throws.
      Assert.Throws<ArgumentOutOfRangeException>(() => new Offer(J(offer + "'offer_store':[]}}")));
    }

    [Fact]
    public void CentreInfo_ReadsCentreAndShopHours()
    {
      var info = new CentreInfo(J("{'centre_hours':{" + Days("9-5") + "},'retailers':[{'name':'Book Nook'," + Days("10-4") + "}]}"));

      // The first centre entry is Monday with a capitalised name, and shop hours are keyed by
      // retailer name. Two retailers with the same name throw ArgumentException.
      Assert.Equal(Tuple.Create("Monday", "9-5"), info.CentreHours.AsEnumerable().First());
      Assert.Equal("10-4", info.ShopHours["Book Nook"].Sunday);
      Assert.Throws<ArgumentException>(() => new CentreInfo(J("{'centre_hours':{" + Days("9-5") + "},'retailers':[{'name':'A'," + Days("1") + "},{'name':'A'," + Days("2") + "}]}")));
    }

    [Fact]
    public void ParkingInfo_SetsPlanParkShopApart()
    {
      // The "Plan Park Shop" section is taken out of the parking sections and its content becomes
      // ParkShopDescription. A null image becomes "", a null URL becomes "", and "link
      // description" becomes URLText.
      var info = new ParkingInfo(
        J("{'intro':'Parking','image':null,'sections':[{'title':'Rates','content':'Free'},{'title':'Plan Park Shop','content':'Plan'}]}"),
        J("{'intro':'Transport','image':'t.png','sections':[{'title':'Buses','content':'301','url':null,'link description':'Times'}]}"));

      Assert.Equal("Plan", info.ParkShopDescription);
      Assert.Equal(new[] { "Rates" }, info.ParkingSections.Select(x => x.Title));
      Assert.Equal("", ((ParkingSummary)info.ParkingItems().First()).ImageLocation);
      Assert.Equal(("", "Times"), (info.TransportSections[0].URL, info.TransportSections[0].URLText));
      Assert.Single(info.ShopItems());
    }

    [Fact]
    public void SearchResult_ReadsWhatIsThere()
    {
      // Numeric extID and page_id become strings, a missing events key gives an empty list, and
      // null JSON gives three empty lists.
      var result = new SearchResult(J("{'stores':[{'name':'City Shoes','extID':1003}],'offers':[{'name':'Sneakers','page_id':203}]}"));
      var none = new SearchResult(null);

      Assert.Equal(("City Shoes", "1003", SearchItemType.Store), (result.Stores[0].Title, result.Stores[0].ID, result.Stores[0].Type));
      Assert.Equal("203", result.Offers.Single().ID);
      Assert.Empty(result.Events);
      Assert.Empty(none.Stores.Concat(none.Events).Concat(none.Offers));
    }

    [Fact]
    public void WishList_SortsItsItems()
    {
      // Items are ordered by their own sort value, so item 12 (sort 0) comes before item 11 (sort
      // 1). The list's own sort is kept as InitialSort, and a null store stays null.
      var list = new WishList(J(@"{'id':3,'name':'Gifts','sort':1,'items':[
        {'item_id':11,'title':'Book','store':null,'notes':'','price':'','photo':null,'sort':1},
        {'item_id':12,'title':'Shoes','store':'1003','notes':'Red','price':'$80','photo':'http://x/p.jpg','sort':0}]}"));

      Assert.Equal(("3", "Gifts", 1), (list.Id, list.Title, list.InitialSort));
      Assert.Equal(new[] { "12", "11" }, list.Items.Select(x => x.ID));
      Assert.Equal(("1003", "$80", "http://x/p.jpg"), (list.Items[0].StoreExtID, list.Items[0].Price, list.Items[0].ImageURL));
      Assert.Null(list.Items[1].StoreExtID);
    }
  }
}
