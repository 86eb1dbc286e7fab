using System;
using System.Collections.Generic;
using System.Json;
using System.Linq;
using System.Text;

using braretia.core.extensions;

namespace braretia.core
{
  /// <summary>
  /// A shopping list kept on the phone (BRARETIACore.ShoppingList), with its items.
  /// </summary>
  public class ShoppingList : ITableItem
  {
    public ShoppingList()
    {
      Title = string.Empty;
      Items = new List<ShoppingListItem>();
    }

    public ShoppingList(JsonValue data)
    {
      Title = (string)data["title"];
      Items = data["items"].ToList(x => new ShoppingListItem
      {
        Title = (string)x["title"],
        Notes = (string)x["notes"],
        StoreId = (string)x["store_id"],
        StoreName = (string)x["store_name"],
        Marked = (bool)x["marked"]
      });
    }

    public string Title { get; set; }
    public List<ShoppingListItem> Items { get; private set; }
    public string Section { get { return string.Empty; } }
    public bool Marked { get; set; }

    public JsonValue ToJson()
    {
      return new JsonObject
      {
        { "title", Title ?? "" },
        { "items", new JsonArray(Items.Select(x => (JsonValue)new JsonObject
          {
            { "title", x.Title ?? "" },
            { "notes", x.Notes ?? "" },
            { "store_id", x.StoreId ?? "" },
            { "store_name", x.StoreName ?? "" },
            { "marked", x.Marked }
          })) }
      };
    }

    /// <summary>
    /// The body of the e-mail that sends the list: one numbered entry per item.
    /// </summary>
    public string ToMailContent()
    {
      var mail = new StringBuilder();
      int i = 1;
      foreach (var item in Items)
      {
        mail.AppendFormat("{0}. {1}\n", i++, item.Title);
        mail.AppendFormat("Store: {0}\n", item.StoreName);
        mail.AppendFormat("Notes: {0}\n\n", item.Notes);
      }
      return mail.ToString();
    }
  }

  /// <summary>
  /// Rows are grouped by store: Section is the store name, and a row with no Title is a heading.
  /// </summary>
  public class ShoppingListItem : ITableItem
  {
    public string Title { get; set; }
    public string Notes { get; set; }
    public string StoreId { get; set; }
    public string StoreName { get; set; }
    public string Section { get { return StoreName; } }
    public bool Marked { get; set; }

    /// <summary>
    /// First failure wins, null means valid.
    /// </summary>
    public string Validate(Func<string, string> getResourceString)
    {
      if (String.IsNullOrEmpty(Title))
        return String.Format(getResourceString("data required"), "Title");

      if (Title.Length > 255)
        return String.Format(getResourceString("data invalid"), "Title");

      if (Notes != null && Notes.Length > 255)
        return String.Format(getResourceString("data invalid"), "Notes");

      return null;
    }
  }
}
