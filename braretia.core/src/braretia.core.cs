using System;
using System.Collections.Generic;
using System.IO;
using System.Json;
using System.Web;

namespace braretia.core
{
	public class BRARETIAConfig
	{
		private string appHomeURL;

		public string WebAPIUrl { get; set; }

		public string Version { get; set; }


		public string ConciergeDeskPhone { set; private get; }

		public string DefaultPromoURL { set; private get; }

		public string ParkingRegisterURL { get; set; }

		public string AppHomeURL { get { return appHomeURL; } set { appHomeURL = value; } }

	}

    public class Feedback
    {
        public string FeedbackType { get; set; }
        public string Comments { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public static List<LabelValuePair> FeedbackTypes;
        /// <summary>
        /// The list is built once per process and shared by every Feedback; it is a public mutable
        /// field, so changes are seen by all callers.
        /// </summary>
        static Feedback() 
        {
            FeedbackTypes = new List<LabelValuePair>
            {
                new LabelValuePair("In Centre Experience"),
                new LabelValuePair("Carparking"),
                new LabelValuePair("Store openings"),
                new LabelValuePair("New store ideas"),
                new LabelValuePair("Employment opportunities"),
                new LabelValuePair("Other")
            };
        }

        /// <summary>
        /// Creates a new instance of the Feedback class
        /// </summary>
        /// <param name="name">Name of the user</param>
        /// <param name="email">Email of the user</param>
        /// <param name="phone">Phone number of the user</param>
        /// <param name="feedbackType">Feedback Type</param>
        /// <param name="comments">Comments of the user</param>
        public Feedback(String name, String email, String phone, String feedbackType, String comments)
        {
            this.Name = name;
            this.Email = email;
            this.Phone = phone;
            this.FeedbackType = feedbackType;
            this.Comments = comments;
        }

        /// <summary>
        /// Converts the information from the Feedback Model into a NameValueCollection object
        /// which can be used as postdata
        /// </summary>
        /// <returns>NameValueCollection of the feedback information</returns>
        public virtual System.Collections.Specialized.NameValueCollection ToPostData()
        {
            // ParseQueryString on an empty string returns an empty, writable collection; its
            // ToString gives URL-encoded post data.
            var ret = HttpUtility.ParseQueryString(string.Empty);
            ret.Add("name", this.Name);
            ret.Add("email", this.Email);
            ret.Add("phone", this.Phone);
            ret.Add("type", this.FeedbackType);
            ret.Add("comments", this.Comments);
            return ret;
        }

        /// <summary>
        /// Validates the feedback information according to predefined rules
        /// </summary>
        /// <param name="getResourceString"></param>
        /// <returns>Returns an error message if the feedback is invalid, otherwise null</returns>
        public virtual String Validate(Func<String, String> getResourceString)
        {
            // Checks run in form order and stop at the first failure, so only one message is
            // returned at a time. The resource string must contain a {0} placeholder for the field
            // label.
            if (String.IsNullOrEmpty(this.FeedbackType))
            {
                return String.Format(getResourceString("data required"), "Feedback Type");
            }

            if (String.IsNullOrEmpty(this.Name))
            {
                return String.Format(getResourceString("data required"), "Full Name");
            }

            // The length check comes after the empty check, so Name is non-null here.
            if (this.Name.Length > 255)
            {
                return String.Format(getResourceString("data invalid"), "Full Name");
            }

            if (String.IsNullOrEmpty(this.Email))
            {
                return String.Format(getResourceString("data required"), "Email Address");
            }

            if (!BRARETIACore.IsValidEmail(this.Email))
            {
                return String.Format(getResourceString("data invalid"), "Email Address");
            }

            // Phone has no required check; IsValidPhone decides whether an empty or null value is
            // accepted.
            if (!BRARETIACore.IsValidPhone(this.Phone))
            {
                return String.Format(getResourceString("data invalid"), "Phone Number");
            }

            if (String.IsNullOrEmpty(this.Comments))
            {
                return String.Format(getResourceString("data required"), "Comments");
            }

            return null;
        }
    }

    public class SearchResult
    {
        /// <summary>
        /// List of SearchItems for Stores
        /// </summary>
        public List<SearchItem> Stores { get; set; }
        /// <summary>
        /// List of SearchItems for Events
        /// </summary>
        public List<SearchItem> Events { get; set; }
        /// <summary>
        /// List of SearchItems for Offers
        /// </summary>
        public List<SearchItem> Offers { get; set; }
        public SearchResult(JsonValue data)
        {
            Stores = new List<SearchItem>();
            Events = new List<SearchItem>();
            Offers = new List<SearchItem>();
            // A null response gives three empty lists instead of throwing, so callers can iterate
            // without null checks.
            if (data == null)
            {
                return;
            }
            if (data.ContainsKey("stores"))
            {
                foreach (var item in (JsonArray)data["stores"])
                {
                    Stores.Add(new SearchItem()
                    {
                        Title = (string)item["name"],
                        ID = ((int)item["extID"]).ToString(),
                        Type = SearchItemType.Store
                    });
                }
            }
            if (data.ContainsKey("events"))
            {
                foreach (var item in (JsonArray)data["events"])
                {
                    Events.Add(new SearchItem()
                    {
                        Title = (string)item["name"],
                        ID = ((int)item["page_id"]).ToString(),
                        Type = SearchItemType.Event
                    });
                }
            }
            if (data.ContainsKey("offers"))
            {
                foreach (var item in (JsonArray)data["offers"])
                {
                    Offers.Add(new SearchItem()
                    {
                        Title = (string)item["name"],
                        ID = ((int)item["page_id"]).ToString(),
                        Type = SearchItemType.Offer
                    });
                }
            }
        }
    }
    public class SearchItem
    {
        /// <summary>
        /// Title of this item.
        /// </summary>
        public String Title { get; set; }

        /// <summary>
        /// ID of this item.
        /// </summary>
        public String ID { get; set; }

        /// <summary>
        /// SearchItem type.
        /// </summary>
        public SearchItemType Type { get; set; }
    }

    /// <summary>
    /// Exception for any request that returns an BRARETIA WebAPI error.
    /// </summary>
    public class WebApiException : Exception
    {
        public WebApiResponse Response { get; private set; }
        /// <summary>
        /// The base message comes from the response, so a null response throws here, before
        /// Response is assigned.
        /// </summary>
        public WebApiException(WebApiResponse response) : base(response.ErrorMessage) {
            Response = response;
        }
    }

    /// <summary>
    /// Model for an Event
    /// </summary>
    public class Event : BaseEvent
    {
        /// <summary>
        /// Location of the event
        /// </summary>
        public String Location { get; set; }
        /// <summary>
        /// Start date of the event.
        /// </summary>
        public DateTime? DateFrom { get; set; }
        /// <summary>
        /// End date of the event.
        /// </summary>
        public DateTime? DateTo { get; set; }
        /// <summary>
        /// Whether the current user added this event to his/her calendar.
        /// </summary>
        public bool IsMyEvent { get; set; }

        /// <summary>
        /// Create a new Event instance based on a BRARETIA Web API data json.
        /// </summary>
        /// <param name="data"></param>
        public Event(JsonValue data) : base(data)
        {
            if (data.ContainsKey("custom_fields"))
            {
                if (data["custom_fields"].ContainsKey("event_details_location"))
                {
                    // Only the first array element is used; the loop with break reads it without
                    // throwing on an empty array.
                    foreach (var item in (JsonArray)data["custom_fields"]["event_details_location"])
                    {
                        this.Location = (string)item;
                        break;
                    }
                }
                if (data["custom_fields"].ContainsKey("event_details_period"))
                {
                    foreach (var item in (JsonArray)data["custom_fields"]["event_details_period"])
                    {
                        // Overwrites the Date set by the base constructor's callers only when the
                        // period array has an element.
                        this.Date = (string)item;
                        break;
                    }
                }
                // The Count check guards the [0] index below; an empty array leaves DateFrom null.
                if (data["custom_fields"].ContainsKey("event_details_start") && data["custom_fields"]["event_details_start"].Count > 0)
                {
                    JsonValue value = data["custom_fields"]["event_details_start"][0];
                    if(data["custom_fields"].ContainsKey("event_details_starttime") && data["custom_fields"]["event_details_starttime"].Count > 0)
                    {
                        string time = (string)data["custom_fields"]["event_details_starttime"][0];
                        if (!String.IsNullOrEmpty(time))
                        {
                            // The start time is expected as four digits, hours then minutes:
                            // "0930" appended to "2014-05-01" gives "2014-05-01 09:30". A
                            // non-empty time shorter than four characters makes Substring throw,
                            // and the exception leaves the constructor.
                            value = (JsonValue)((string)value + " " + time.Substring(0,2) + ":" + time.Substring(2,2));
                        }
                    }
                    DateTime result;
                    // TryParse uses the current culture, so the same date text can parse
                    // differently, or not at all, on devices set to other locales. On failure
                    // DateFrom stays null rather than throwing.
                    if (DateTime.TryParse((string)value, out result))
                    {
                        this.DateFrom = result;
                    }
                }
                if (data["custom_fields"].ContainsKey("event_details_end")  && data["custom_fields"]["event_details_end"].Count > 0)
                {
                    JsonValue value = data["custom_fields"]["event_details_end"][0];
                    if(data["custom_fields"].ContainsKey("event_details_endtime")  && data["custom_fields"]["event_details_endtime"].Count > 0)
                    {
                        string time = (string)data["custom_fields"]["event_details_endtime"][0];
                        if (!String.IsNullOrEmpty(time))
                        {
                            // Same four-digit rule as the start time: "1745" becomes " 17:45"
                            // after the end date. A shorter non-empty value throws instead of
                            // being skipped.
                            value = (JsonValue)((string)value + " " + time.Substring(0,2) + ":" + time.Substring(2,2));
                        }
                    }
                    DateTime result;
                    
                    // When the end text cannot be parsed DateTo stays null, so an event can have a
                    // start and no end.
                    if (DateTime.TryParse((string)value, out result))
                    {
                        this.DateTo = result;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Model for CentreInfo.
    /// </summary>
    public class CentreInfo
    {
        /// <summary>
        /// Create a new CentreInfo instance based on a BRARETIA Web API data json.
        /// </summary>
        /// <param name="data"></param>
        public CentreInfo(JsonValue data)
        {
            // No key checks here: a response without centre_hours or retailers throws instead of
            // giving an empty model.
            this.CentreHours = new AvailableHour(data["centre_hours"]);

            this.ShopHours = new Dictionary<String, AvailableHour>();

            foreach (var obj in (JsonArray)data["retailers"])
            {
                // Dictionary.Add throws on a duplicate key, so two retailers with the same name
                // make the whole CentreInfo constructor fail.
                this.ShopHours.Add((string)obj["name"], new AvailableHour(obj));
            }
        }
        public AvailableHour CentreHours { get; private set; }
        public IDictionary<String, AvailableHour> ShopHours { get; private set; }
    }

    /// <summary>
    /// A series of available Monday to Sunday hours.
    /// </summary>
    public class AvailableHour
    {
        public AvailableHour(JsonValue data)
        {
            this.Monday = (string)data["monday"];
            this.Tuesday = (string)data["tuesday"];
            this.Wednesday = (string)data["wednesday"];
            this.Thursday = (string)data["thursday"];
            this.Friday = (string)data["friday"];
            this.Saturday = (string)data["saturday"];
            this.Sunday = (string)data["sunday"];
        }

        public string Monday { get; private set; }
        public string Tuesday { get; private set; }
        public string Wednesday { get; private set; }
        public string Thursday { get; private set; }
        public string Friday { get; private set; }
        public string Saturday { get; private set; }
        public string Sunday { get; private set; }
        /// <summary>
        /// Days come out in a fixed Monday-to-Sunday order with English labels, whatever the device
        /// culture.
        /// </summary>
        public IEnumerable<Tuple<String, String>> AsEnumerable()
        {
            yield return Tuple.Create("Monday", Monday);
            yield return Tuple.Create("Tuesday", Tuesday);
            yield return Tuple.Create("Wednesday", Wednesday);
            yield return Tuple.Create("Thursday", Thursday);
            yield return Tuple.Create("Friday", Friday);
            yield return Tuple.Create("Saturday", Saturday);
            yield return Tuple.Create("Sunday", Sunday);
        }
    }

    public class BaseEvent : BaseImageItem
    {
        /// <summary>
        /// Title of this event.
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// Description of this event.
        /// </summary>
        public String Description { get; set; }
        /// <summary>
        /// URL of this event.
        /// </summary>
        public String URL { get; set; }
        /// <summary>
        /// Details about when this event is.
        /// </summary>
        public String Date { get; set; }

        public BaseEvent(JsonValue data)
        {
            this.Title = (string)data["title_plain"];
            this.Description = (string)data["content_plain"];
            // The id must be a JSON number; the int cast throws on a string id.
            this.ID = ((int)data["id"]).ToString();
            this.URL = (string)data["url"];

            // The is-JsonObject test is needed because the field can hold a non-object value, such
            // as an empty array, where ContainsKey would not apply.
            if (data.ContainsKey("thumbnail_images") && data["thumbnail_images"] is JsonObject
                && data["thumbnail_images"].ContainsKey("event-square-large"))
            {
                this.ImageURL = (string)data["thumbnail_images"]["event-square-large"]["url"];
            }
        }
    }

    /// <summary>
    /// Model for an Offer.
    /// </summary>
    public class Offer : BaseEvent
    {
        /// <summary>
        /// Store Id that the Offer is related to.
        /// </summary>
        public string StoreID { get; set; }

        /// <summary>
        /// Create a new Offer instance based on a BRARETIA Web API data json.
        /// </summary>
        /// <param name="data"></param>
        public Offer(JsonValue data) : base(data)
        {
            if (data.ContainsKey("custom_fields"))
            {
                if (data["custom_fields"].ContainsKey("offer_store"))
                {
                    // Unlike the event fields, there is no Count check here, so an empty
                    // offer_store array throws on [0].
                    this.StoreID = (string)data["custom_fields"]["offer_store"][0];
                }

                DateTime start, end;
                // Date is set only when both keys exist and both strings parse; otherwise Date
                // keeps whatever it had. The && order means the [0] indexes run only after
                // ContainsKey succeeds.
                if (data["custom_fields"].ContainsKey("offer_start_date")
                    && data["custom_fields"].ContainsKey("offer_end_date")
                    && DateTime.TryParse((string)data["custom_fields"]["offer_start_date"][0], out start)
                    && DateTime.TryParse((string)data["custom_fields"]["offer_end_date"][0], out end))
                {
                    // Month name and two-digit day, for example "March 05 - April 12". The year is
                    // dropped, so ranges across a year end read out of order.
                    this.Date = String.Format("{0} - {1}", start.ToString("MMMM dd"), end.ToString("MMMM dd"));
                }
            }
        }
    }

    /// <summary>
    /// Model for Gift Card Content.
    /// </summary>
    public class GiftCardContent
    {

        public GiftCardContent(JsonValue data)
        {
            this.Content = (string)data["content_plain"];
            this.URL = "https://www.giftrewardvalue.com.au/Login.aspx?program=10029";
        }
        public string Content { get; private set; }
        public string URL { get; private set; }
    }

    /// <summary>
    /// Exception for request that fails because of no connection.
    /// </summary>
    public class NoConnectionException : Exception
    {
        public NoConnectionException()
        {
        }
    }

    /// <summary>
    /// Model for Parking Information.
    /// </summary>
    public class ParkingInfo
    {
        public string ParkShopDescription { get; set; }
        public string ParkingDescription { get; set; }
        public string ParkingImageLocation { get; set; }
        public List<ParkingSection> ParkingSections { get; set; }
        public string TransportDescription { get; set; }
        public string TransportImageLocation { get; set; }
        public List<TransportSection> TransportSections { get; set; }

        /// <summary>
        /// Create a new ParkingInfo instance based on a JSON data for parking and transport.
        /// </summary>
        /// <param name="parkingData"></param>
        /// <param name="transportData"></param>
        public ParkingInfo(JsonValue parkingData, JsonValue transportData)
        {
            this.ParkingDescription = (string)parkingData["intro"];
            this.ParkingImageLocation = (string)parkingData["image"];

            this.ParkingSections = new List<ParkingSection>();

            foreach (var obj in (JsonArray)parkingData["sections"])
            {
                // The section titled exactly "Plan Park Shop" is pulled out as the park-and-shop
                // text and kept out of ParkingSections. The match is case-sensitive; if several
                // such sections exist, the last one wins.
                if ((string)obj["title"] == "Plan Park Shop")
                {
                    this.ParkShopDescription = (string)obj["content"];
                }
                else
                {
                    this.ParkingSections.Add(new ParkingSection(obj));
                }
            }

            this.TransportDescription = (string)transportData["intro"];
            this.TransportImageLocation = (string)transportData["image"];
            this.TransportSections = new List<TransportSection>();

            foreach (var obj in (JsonArray)transportData["sections"])
            {
                this.TransportSections.Add(new TransportSection(obj));
            }
        }

        public IEnumerable<ParkingItem> ParkingItems()
        {
            // The summary is always the first item, so consumers can treat position zero as the
            // header and the rest as sections.
            yield return new ParkingSummary(ParkingDescription, ParkingImageLocation);
            foreach (var item in ParkingSections)
            {
                yield return item;
            }
        }
        public IEnumerable<ParkingItem> TransportItems()
        {
            // Transport items follow the same layout: summary first, then the sections in source
            // order.
            yield return new ParkingSummary(TransportDescription, TransportImageLocation);
            foreach (var item in TransportSections)
            {
                yield return item;
            }
        }
        public IEnumerable<ParkingItem> ShopItems()
        {
            // Yields exactly one item. AppHomeURL is read from the shared configuration at
            // enumeration time, not when ParkingInfo is built.
            yield return new ShopItem
            {
                Description = ParkShopDescription,
                URL = BRARETIACore.Configuration.AppHomeURL,
            };
        }
    }

    /// <summary>
    /// Base class for Parking Item.
    /// </summary>
    public abstract class ParkingItem
    {
    }

    public class ShopItem : ParkingItem
    {
        public string Description { get; set; }
        public string URL { get; set; }
    }

    /// <summary>
    /// Model for Parking Item Summary.
    /// </summary>
    public class ParkingSummary : ParkingItem
    {
        public readonly String Description;

        public readonly String ImageLocation;

        public ParkingSummary(String description, String imageLocation)
        {
            // Null inputs become empty strings, so consumers of a summary never see null text.
            ImageLocation = imageLocation ?? String.Empty;
            Description = description ?? String.Empty;
        }
    }

    /// <summary>
    /// Model for ParkingSection.
    /// </summary>
    public class ParkingSection : ParkingItem
    {
        public readonly String Title;

        public readonly String Description;

        /// <summary>
        /// Create a ParkingSection instance based on a BRARETIA Web API data json.
        /// </summary>
        /// <param name="data"></param>
        public ParkingSection(JsonValue data)
        {
            // The ?? replaces a missing value before the string cast, giving an empty Title rather
            // than null.
            Title = (string)(data["title"] ?? String.Empty);
            Description = (string)(data["content"] ?? String.Empty);
        }
    }

    /// <summary>
    /// Model for TransportSection
    /// </summary>
    public class TransportSection : ParkingItem
    {
        public readonly String Title;

        public readonly String Description;

        public readonly String URL;

        public readonly String URLText;

        /// <summary>
        /// Create a TransportSection instance based on BRARETIA Web API data json.
        /// </summary>
        /// <param name="data"></param>
        public TransportSection(JsonValue data)
        {
            Title = (string)(data["title"] ?? String.Empty);
            Description = (string)(data["content"] ?? String.Empty);
            URL = (string)(data["url"] ?? String.Empty);
            // The key really contains a space, and it must match the JSON exactly.
            URLText = (string)(data["link description"] ?? String.Empty);
        }
    }

    public class BaseImageItem
    {
        public delegate void ImageDownloadHandler(BaseImageItem m);

        /// <summary>
        /// Events handlers. Fired when an image is done downloading.
        /// </summary>
        public event ImageDownloadHandler onImageDownloaded;


        public BaseImageItem() { }

        private string id;
        private string imageURL;
        private string imageLocation;

        /// <summary>
        /// Id of this item.
        /// </summary>
        public String ID
        {
            get { return id; }
            set { this.id = value; }
        }

        /// <summary>
        /// URL of the image.
        /// </summary>
        public String ImageURL
        {
            get { return imageURL; }
            set { this.imageURL = value; }
        }

        /// <summary>
        /// Local file path of the image.
        /// </summary>
        public String ImageLocation
        {
            get { return imageLocation; }
            set { imageLocation = value; }
        }

        /// <summary>
        /// Call-back function when an image is done downloading.
        /// </summary>
        /// <param name="imageLocation"></param>
        public void ImageDownloaded(string imageLocation)
        {
            ImageLocation = imageLocation;
            // Fire the callback event.
            if (onImageDownloaded != null)
            {
                onImageDownloaded(this);
            }
        }
    }
}
