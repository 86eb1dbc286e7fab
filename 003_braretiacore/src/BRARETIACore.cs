using System;
using System.Text.RegularExpressions;

namespace braretia.core
{
  /// <summary>
  /// The client of the centre's Web API, with the member's login state and local data.
  /// </summary>
  public partial class BRARETIACore
  {
    public static BRARETIAConfig Configuration { get; set; } = new BRARETIAConfig
    {
      WebAPIUrl = Environment.GetEnvironmentVariable("BRARETIA_WEBAPI_URL") ?? "http://localhost:8085/api/",
    };

    public static bool IsValidEmail(string email)
    {
      return !String.IsNullOrEmpty(email) && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }

    /// <summary>
    /// An empty phone is valid: Feedback checks the phone without requiring it.
    /// </summary>
    public static bool IsValidPhone(string phone)
    {
      return String.IsNullOrEmpty(phone) || Regex.IsMatch(phone, @"^\+?[0-9 ()-]{6,20}$");
    }
  }
}
