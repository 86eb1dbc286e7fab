/*
 * A wish-list entry, built either from user-entered fields or from a JSON record that also
 * supplies the ID, image URL and initial sort order. Validate checks the editable fields and
 * returns a localized message naming the first bad one, or null when all pass. ToPostData turns
 * the same fields into form data for sending.
 */
using System;
using System.Collections.Specialized;
using System.Json;
using System.Web;

namespace braretia.core
{
  public class WishListItem : BaseImageItem, ITableItem
  {
    public WishListItem(string title, string storeExtID, string notes, string price)
    {
      Title = title;
      StoreExtID = storeExtID;
      Notes = notes;
      Price = price;
    }

    public WishListItem(JsonValue data)
    {
      // item_id arrives as a JSON number and is kept as its string form.
      ID = ((int)data["item_id"]).ToString();
      Title = (string)data["title"];
      StoreExtID = (string)data["store"];
      Notes = (string)data["notes"];
      Price = (string)data["price"];
      ImageURL = (string)data["photo"];
      InitialSort = (int)data["sort"];
    }

    public string Notes { get; set; }
    public string StoreExtID { get; set; }
    public string Price { get; set; }
    public string Title { get; set; }
    public string Section { get { return string.Empty; } }
    public bool Marked { get; set; }
    public int InitialSort { get; set; }

    public virtual NameValueCollection ToPostData()
    {
      // Parsing an empty string gives an empty collection whose ToString URL-encodes the pairs as
      // a query string.
      NameValueCollection postData = HttpUtility.ParseQueryString(string.Empty);
      postData.Add("title", Title);
      postData.Add("store", StoreExtID);
      postData.Add("notes", Notes);
      postData.Add("price", Price);

      return postData;
    }

    public virtual string Validate(Func<string, string> getResourceString)
    {
      if(string.IsNullOrEmpty(Title))
      {
        return string.Format(getResourceString("data required"), "Title");
      }
      else if(Title.Length > 255)
      {
        return string.Format(getResourceString("data invalid"), "Title");
      }
      else if(Notes != null && Notes.Length > 255)
      {
        return string.Format(getResourceString("data invalid"), "Notes");
      }
      else if(Price != null && Price.Length > 255)
      {
        return string.Format(getResourceString("data invalid"), "Price");
      }

      return null;
    }
  }
}
