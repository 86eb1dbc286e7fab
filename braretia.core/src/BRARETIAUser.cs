using System;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Web;

namespace braretia.core
{
  /// <summary>
  /// A member of the centre: the sign-up form, the login and the profile returned by the Web API.
  /// </summary>
  public class BRARETIAUser
  {
    public BRARETIAUser(string firstName, string lastName, string password, string confirmPassword, string email, string mobile, GenderEnum gender, bool subscribe)
    {
      FirstName = firstName;
      LastName = lastName;
      Password = password;
      ConfirmPassword = confirmPassword;
      Email = email;
      Mobile = mobile;
      Gender = gender;
      Subscribe = subscribe;
    }

    public string FirstName { get; protected set; }
    public string LastName { get; protected set; }
    public string Email { get; protected set; }
    public string Mobile { get; protected set; }
    public string Password { get; protected set; }
    public string ConfirmPassword { get; protected set; }
    public GenderEnum Gender { get; protected set; }
    public bool Subscribe { get; protected set; }

    /// <summary>
    /// Set from the login reply: the member must accept the terms before going on.
    /// </summary>
    public bool ShowTerms { get; set; }

    public string FullName()
    {
      return String.Join(" ", new[] { FirstName, LastName }).Trim();
    }

    public virtual NameValueCollection ToPostData()
    {
      NameValueCollection postData = HttpUtility.ParseQueryString(string.Empty);
      postData.Add("first_name", FirstName);
      postData.Add("last_name", LastName);
      postData.Add("email", Email);
      postData.Add("password", Password);
      postData.Add("mobile", Mobile);
      postData.Add("gender", ((int)Gender).ToString());
      postData.Add("subscribe", Subscribe ? "1" : "0");

      return postData;
    }

    /// <summary>
    /// First failure wins, null means valid. The password format and its confirmation are the
    /// sign-up's own checks: UpdateUser passes the current password and checks its new one itself.
    /// </summary>
    public virtual string Validate(Func<string, string> getResourceString)
    {
      if (String.IsNullOrEmpty(FirstName))
        return String.Format(getResourceString("data required"), "First Name");

      if (FirstName.Length > 255)
        return String.Format(getResourceString("data invalid"), "First Name");

      if (String.IsNullOrEmpty(LastName))
        return String.Format(getResourceString("data required"), "Last Name");

      if (LastName.Length > 255)
        return String.Format(getResourceString("data invalid"), "Last Name");

      if (String.IsNullOrEmpty(Email))
        return String.Format(getResourceString("data required"), "Email Address");

      if (!BRARETIACore.IsValidEmail(Email))
        return String.Format(getResourceString("data invalid"), "Email Address");

      if (String.IsNullOrEmpty(Password))
        return String.Format(getResourceString("data required"), "Password");

      if (GetType() == typeof(BRARETIAUser))
      {
        if (!Regex.IsMatch(Password, "(?!^[0-9]*$)(?!^[A-Z]*$)(?!^[a-z]*$)^([a-zA-Z0-9]{8,255})$"))
          return String.Format(getResourceString("data invalid"), "Password");

        if (Password != ConfirmPassword)
          return getResourceString("registration confirm password invalid");
      }

      if (!BRARETIACore.IsValidPhone(Mobile))
        return String.Format(getResourceString("data invalid"), "Mobile");

      return null;
    }
  }
}
