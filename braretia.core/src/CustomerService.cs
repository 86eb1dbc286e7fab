/*
 * Models three customer form submissions: a profile update with an optional new password, an
 * equipment booking, and a categorized question. Each one holds raw string fields, checks them
 * with Validate and turns them into form post data with ToPostData. Validate works through the
 * fields in a fixed order and returns only the first error, or null when every check passes. Each
 * error is built by looking up a resource key through the supplied function and formatting it with
 * a field label. ToPostData does no checking of its own, so unvalidated values are posted as they
 * are. LabelValuePair supplies the fixed option lists for the booking and question forms.
 */
using System;
using System.Json;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reactive.Linq;
using System.Reactive.Concurrency;
using System.Text.RegularExpressions;
using System.Web;
using System.Globalization;

namespace braretia.core
{
	/// <summary>
	/// Option entry whose Value is always the same text as its Label; both setters are protected,
	/// so only subclasses can make them differ.
	/// </summary>
	public class LabelValuePair
	{
	  public LabelValuePair(string label)
		{
			Label = label;
			Value = label;
		}

    public string Label { get; protected set; }
    public string Value { get; protected set; }
	}

	public class UpdateUser  : BRARETIAUser
  {
    /// <summary>
    /// The argument order differs from the base: confirmPassword comes after subscribe here, but it
    /// is passed to the base constructor right after password.
    /// </summary>
    public UpdateUser (string firstname, string lastname, string password, string email, string mobile, GenderEnum gender, bool subscribe, string confirmPassword, string newPassword) 
      : base(firstname, lastname, password, confirmPassword, email, mobile, gender, subscribe)
    {
      NewPassword = newPassword;
    }

    public string NewPassword { get; protected set; }

    public override NameValueCollection ToPostData()
    {
      // Base fields go in first; NameValueCollection.Add appends, so an existing key would gain a
      // second value rather than be replaced.
      NameValueCollection postData = base.ToPostData();

      postData.Add("new_password", NewPassword);
      
      return postData;
    }

    public override string Validate(Func<string, string> getResourceString)
    {
      // Base errors take priority, so the new-password checks run only once the base validation
      // passes.
      string result = base.Validate(getResourceString);
      if (!String.IsNullOrEmpty(result))
        return result;

      // A null or empty NewPassword skips both checks, so the update passes with only the base
      // validation.
      if (!String.IsNullOrEmpty(NewPassword)) 
      {
        // Accepts 8 to 255 ASCII letters or digits, but not all digits, all uppercase or all
        // lowercase. For example, "abcdefgh" fails, "abcdefg1" passes and "Abc-1234" fails on the
        // hyphen.
        if (NewPassword.Length > 255 || !Regex.IsMatch(NewPassword, "(?!^[0-9]*$)(?!^[A-Z]*$)(?!^[a-z]*$)^([a-zA-Z0-9]{8,255})$"))
          return String.Format(getResourceString("data invalid"), "New Password");

        // The confirmation is compared with the new password, using the ConfirmPassword value held
        // by the base.
        if (NewPassword != ConfirmPassword)
          return getResourceString("confirm password invalid");        
      }

      return null;
    }
  }

  public class MakeBooking
  {
    /// <summary>
    /// These are static and mutable, shared by every caller; each entry's label and value are the
    /// same text.
    /// </summary>
    public static List<LabelValuePair> EquipmentTypes = new List<LabelValuePair>() { new LabelValuePair("Scooter"), new LabelValuePair("Wheelchair"), new LabelValuePair("Push pram") };
    public static string DATE_FORMAT = "yyyy-MM-dd";
    public static string TIME_FORMAT = "HH:mm";

    public MakeBooking(string name, string email, string phone, string equipmentType, string date, string time)
    {
      Name = name;
      Email = email;
      Phone = phone;
      EquipmentType = equipmentType;
      Date = date;
      Time = time;
    }

    public string EquipmentType { get; set; }
    public string Date { get; set; }
    public string Time { get; set; }
    public string Name { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }

    public virtual NameValueCollection ToPostData()
    {
      // ParseQueryString on an empty string gives an empty collection whose ToString writes
      // URL-encoded form text.
      NameValueCollection postData = HttpUtility.ParseQueryString(string.Empty);
      postData.Add("name", Name);
      postData.Add("email", Email);
      postData.Add("phone", Phone);
      postData.Add("type", EquipmentType);      
      postData.Add("date", Date);
      postData.Add("time", Time);

      return postData;
    }

    public virtual string Validate(Func<string, string> getResourceString) 
    {
      if (String.IsNullOrEmpty(EquipmentType))
        return String.Format(getResourceString("data required"), "Equipment Type");

      if (String.IsNullOrEmpty(Date))
        return String.Format(getResourceString("data required"), "Date");

      DateTime date;
      // Needs exactly a four-digit year, two-digit month and two-digit day joined by hyphens, so a
      // value such as "5/3" fails.
      if (!DateTime.TryParseExact(Date, MakeBooking.DATE_FORMAT, new CultureInfo("en-US"), DateTimeStyles.None, out date))
        return String.Format(getResourceString("data invalid"), "Date");

      if (String.IsNullOrEmpty(Time))
        return String.Format(getResourceString("data required"), "Time");

      DateTime time;
      // HH is a 24-hour, two-digit hour: "09:30" passes and "9:30" fails. Only TimeOfDay from this
      // parse is used below.
      if (!DateTime.TryParseExact(Time, MakeBooking.TIME_FORMAT, new CultureInfo("en-US"), DateTimeStyles.None, out time))
        return String.Format(getResourceString("data invalid"), "Time");

      // Joins the date and time and compares the result with the local current time. A past slot
      // is reported as an invalid Date, even when the time caused it.
      if (date.Add(time.TimeOfDay) < DateTime.Now)
        return String.Format(getResourceString("data invalid"), "Date");

      if (String.IsNullOrEmpty(Name))
        return String.Format(getResourceString("data required"), "Full Name");

      if (Name.Length > 255)
        return String.Format(getResourceString("data invalid"), "Full Name");

      if (String.IsNullOrEmpty(Email))
        return String.Format(getResourceString("data required"), "Email Address");

      // The rules for a valid email and phone live in BRARETIACore.IsValidEmail and IsValidPhone.
      if (!BRARETIACore.IsValidEmail(Email))
        return String.Format(getResourceString("data invalid"), "Email Address");

      if (String.IsNullOrEmpty(Phone))
        return String.Format(getResourceString("data required"), "Phone Number");

      if (!BRARETIACore.IsValidPhone(Phone))
        return String.Format(getResourceString("data invalid"), "Phone Number");

      return null;
    }
  }

  public class AskMum
  {
    public static List<LabelValuePair> Categories = new List<LabelValuePair>() 
    {
      new LabelValuePair("Gifting ideas"), 
      new LabelValuePair("Weddings & Anniversaries"), 
      new LabelValuePair("Christening, Baby Showers"), 
      new LabelValuePair("Special occasion"),
      new LabelValuePair("Shopping advice and style tips"),
      new LabelValuePair("Food and wine"),
      new LabelValuePair("Entertainment"),
      new LabelValuePair("Local knowledge"),
      new LabelValuePair("Parking"),
      new LabelValuePair("Other")
    };

    public AskMum(string category, string question, 
                  string name, string email, string phone)
    {
      Category = category;
      Question = question;

      Name = name;
      Email = email;
      Phone = phone;
    }

    public string Category { get; set; }
    public string Question { get; set; }

    public string Name { get; set; }
    public string Email { get; set; }
    public string Phone { get; set; }

    public virtual NameValueCollection ToPostData()
    {
      NameValueCollection postData = HttpUtility.ParseQueryString(string.Empty);
      postData.Add("name", Name);
      postData.Add("email", Email);
      postData.Add("phone", Phone);

      postData.Add("category", Category);      
      postData.Add("question", Question);

      return postData;
    }


    /// <summary>
    /// Category and Question only have to be non-empty; unlike Name, Question has no length limit.
    /// </summary>
    public virtual string Validate(Func<string, string> getResourceString) 
    {
      if (String.IsNullOrEmpty(Category))
        return String.Format(getResourceString("data required"), "Category");

      if (String.IsNullOrEmpty(Question))
        return String.Format(getResourceString("data required"), "Question");

      if (String.IsNullOrEmpty(Name))
        return String.Format(getResourceString("data required"), "Full Name");

      if (Name.Length > 255)
        return String.Format(getResourceString("data invalid"), "Full Name");

      if (String.IsNullOrEmpty(Email))
        return String.Format(getResourceString("data required"), "Email Address");

      if (!BRARETIACore.IsValidEmail(Email))
        return String.Format(getResourceString("data invalid"), "Email Address");

      if (String.IsNullOrEmpty(Phone))
        return String.Format(getResourceString("data required"), "Phone Number");

      if (!BRARETIACore.IsValidPhone(Phone))
        return String.Format(getResourceString("data invalid"), "Phone Number");

      return null;
    }
}
}
