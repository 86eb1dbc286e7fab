// Stand-in of the centre's Web API (the server at BRARETIAConfig.WebAPIUrl): an HTTP server that
// answers the core's calls under http://localhost:PORT/api/ from the content in data/, keeps
// members, wishlists and posted forms in memory, and prints the mails it would send.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Json;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;

namespace WebApi
{
  public class WebApiServer
  {
    readonly HttpListener listener = new HttpListener();
    readonly string data;
    readonly JsonArray members;
    readonly Dictionary<string, byte[]> photos = new Dictionary<string, byte[]>();
    int nextId = 1;

    /// <summary>
    /// The forms posted to feedback, askmum and booking, in order.
    /// </summary>
    public readonly List<NameValueCollection> Forms = new List<NameValueCollection>();

    static void Main(string[] args)
    {
      var port = args.Length > 0 ? int.Parse(args[0]) : 8085;
      new WebApiServer().Start(port);
      Console.WriteLine("Web API stand-in at http://localhost:{0}/api/", port);
      Thread.Sleep(Timeout.Infinite);
    }

    /// <summary>
    /// Members are seeded from data/members.json beside the assembly.
    /// </summary>
    public WebApiServer()
    {
      data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
      members = (JsonArray)JsonValue.Parse(File.ReadAllText(Path.Combine(data, "members.json")));
      foreach (var member in members)
        member["wishlists"] = new JsonArray();
    }

    public void Start(int port)
    {
      listener.Prefixes.Add("http://localhost:" + port + "/");
      listener.Start();
      new Thread(Serve) { IsBackground = true }.Start();
    }

    public void Stop()
    {
      listener.Close();
    }

    void Serve()
    {
      while (true)
      {
        HttpListenerContext context;
        try
        {
          context = listener.GetContext();
        }
        catch (Exception)
        {
          return;
        }
        Handle(context);
      }
    }

    void Handle(HttpListenerContext context)
    {
      var request = context.Request;
      var response = context.Response;
      var name = request.Url.AbsolutePath.Substring(Math.Min(5, request.Url.AbsolutePath.Length));
      var form = request.HttpMethod == "POST"
        ? HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd())
        : request.QueryString;
      var baseUrl = "http://" + request.Url.Authority + "/api/";
      byte[] body;
      try
      {
        if (name.StartsWith("images/"))
        {
          body = File.ReadAllBytes(Path.Combine(data, "images", Path.GetFileName(name)));
          response.ContentType = "image/png";
        }
        else if (name.StartsWith("photos/"))
        {
          body = photos[Path.GetFileName(name)];
          response.ContentType = "image/jpeg";
        }
        else
        {
          body = Reply("ok", "data", Answer(name, form, baseUrl));
          response.ContentType = "application/json";
        }
      }
      catch (ApiError e)
      {
        body = Reply("error", "message", e.Message);
      }
      catch (Exception e)
      {
        response.StatusCode = e is KeyNotFoundException || e is FileNotFoundException ? 404 : 500;
        body = Reply("error", "message", e.Message);
      }
      response.ContentLength64 = body.Length;
      response.OutputStream.Write(body, 0, body.Length);
      response.Close();
    }

    static byte[] Reply(string status, string key, JsonValue value)
    {
      return Encoding.UTF8.GetBytes(new JsonObject { { "status", status }, { key, value } }.ToString());
    }

    class ApiError : Exception
    {
      public ApiError(string message) : base(message) { }
    }

    JsonValue Answer(string name, NameValueCollection form, string baseUrl)
    {
      switch (name)
      {
        case "terms":
        case "giftcard":
        case "events":
        case "offers":
        case "centre_info":
        case "parking":
        case "transport":
        case "banner":
          return Content(name, baseUrl);
        case "search":
          return Search(form["q"] ?? "", baseUrl);
        case "login":
          return Profile(Auth(form));
        case "check_email":
          return new JsonObject { { "exists", Find(form["email"]) != null } };
        case "password_email":
          if (Find(form["email"]) == null)
            throw new ApiError("unknown email");
          Mail(form["email"], "password reset: follow the link in this mail to choose a new password");
          return true;
        case "register":
          if (Find(form["email"]) != null)
            throw new ApiError("email exists");
          var member = new JsonObject { { "show_terms", false }, { "wishlists", new JsonArray() } };
          SetProfile(member, form, form["password"]);
          members.Add(member);
          return null;
        case "confirm_terms":
          Auth(form)["show_terms"] = false;
          return null;
        case "update_user":
          var updated = Auth(form, form["current_email"]);
          var holder = Find(form["email"]);
          if (holder != null && holder != updated)
            throw new ApiError("email exists");
          SetProfile(updated, form, String.IsNullOrEmpty(form["new_password"]) ? form["password"] : form["new_password"]);
          return Profile(updated);
        case "feedback":
          Forms.Add(form);
          Mail("centre@example.com", String.Format("feedback ({0}) from {1} <{2}> {3}: {4}", form["type"], form["name"], form["email"], form["phone"], form["comments"]));
          return null;
        case "askmum":
          Forms.Add(form);
          Mail("askmum@example.com", String.Format("question ({0}) from {1} <{2}> {3}: {4}", form["category"], form["name"], form["email"], form["phone"], form["question"]));
          return null;
        case "booking":
          Forms.Add(form);
          Mail("concierge@example.com", String.Format("booking of a {0} on {1} at {2} for {3} <{4}> {5}", form["type"], form["date"], form["time"], form["name"], form["email"], form["phone"]));
          return null;
      }
      if (!name.StartsWith("wishlist"))
        throw new KeyNotFoundException("no endpoint " + name);
      return WishLists(name, form, (JsonArray)Auth(form)["wishlists"], baseUrl);
    }

    JsonValue WishLists(string name, NameValueCollection form, JsonArray lists, string baseUrl)
    {
      switch (name)
      {
        case "wishlists":
          return lists;
        case "wishlist_save":
          var list = String.IsNullOrEmpty(form["id"]) ? null : ById(lists, "id", form["id"]);
          if (list == null)
          {
            list = new JsonObject { { "id", nextId++ }, { "sort", lists.Count }, { "items", new JsonArray() } };
            lists.Add(list);
          }
          list["name"] = form["name"];
          return list;
        case "wishlist_remove":
          lists.Remove(ById(lists, "id", form["id"]));
          return null;
        case "wishlist_reorder":
          Move(lists, form);
          return null;
      }

      var items = (JsonArray)ById(lists, "id", form["list_id"])["items"];
      switch (name)
      {
        case "wishlist_item_save":
          var item = String.IsNullOrEmpty(form["item_id"]) ? null : ById(items, "item_id", form["item_id"]);
          if (item == null)
          {
            item = new JsonObject { { "item_id", nextId++ }, { "photo", null }, { "sort", items.Count } };
            items.Add(item);
          }
          item["title"] = form["title"];
          item["store"] = form["store"];
          item["notes"] = form["notes"] ?? "";
          item["price"] = form["price"] ?? "";
          if (form["photo_changed"] == "1")
          {
            item["photo"] = null;
            if (!String.IsNullOrEmpty(form["photo"]))
            {
              var file = "photo" + nextId++ + ".jpg";
              photos[file] = Convert.FromBase64String(form["photo"]);
              item["photo"] = baseUrl + "photos/" + file;
            }
          }
          return item;
        case "wishlist_item_remove":
          items.Remove(ById(items, "item_id", form["item_id"]));
          return null;
        case "wishlist_item_reorder":
          Move(items, form);
          return null;
      }
      throw new KeyNotFoundException("no endpoint " + name);
    }

    /// <summary>
    /// As the app sends it: the element goes before slot "to", then its old copy is removed.
    /// </summary>
    static void Move(JsonArray array, NameValueCollection form)
    {
      int from = int.Parse(form["from"]), to = int.Parse(form["to"]);
      array.Insert(to, array[from > to ? from - 1 : from]);
      array.RemoveAt(from);
      for (int i = 0; i < array.Count; i++)
        array[i]["sort"] = i;
    }

    static JsonValue ById(JsonArray array, string key, string id)
    {
      return array.FirstOrDefault(x => x[key].ToString() == id) ?? throw new ApiError("no such id " + id);
    }

    JsonValue Content(string name, string baseUrl)
    {
      return JsonValue.Parse(File.ReadAllText(Path.Combine(data, name + ".json")).Replace("{base}", baseUrl));
    }

    /// <summary>
    /// Case-insensitive substring of a store's name, or an event's or offer's title.
    /// </summary>
    JsonValue Search(string text, string baseUrl)
    {
      Func<JsonValue, string, bool> match = (x, key) => ((string)x[key]).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
      Func<string, JsonArray> pages = file => new JsonArray(((JsonArray)Content(file, baseUrl)).Where(x => match(x, "title_plain"))
        .Select(x => (JsonValue)new JsonObject { { "name", x["title_plain"] }, { "page_id", x["id"] } }));
      return new JsonObject
      {
        { "stores", new JsonArray(((JsonArray)Content("stores", baseUrl)).Where(x => match(x, "name"))) },
        { "events", pages("events") },
        { "offers", pages("offers") }
      };
    }

    JsonValue Find(string email)
    {
      return members.FirstOrDefault(x => String.Equals((string)x["email"], email, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// The member whose email (or the one given) and password were posted; "invalid auth" otherwise.
    /// </summary>
    JsonValue Auth(NameValueCollection form, string email = null)
    {
      var member = Find(email ?? form["email"]);
      if (member == null || (string)member["password"] != form["password"])
        throw new ApiError("invalid auth");
      return member;
    }

    static void SetProfile(JsonValue member, NameValueCollection form, string password)
    {
      member["email"] = form["email"];
      member["first_name"] = form["first_name"];
      member["last_name"] = form["last_name"];
      member["mobile"] = form["mobile"];
      member["gender"] = int.Parse(form["gender"] ?? "0");
      member["subscribe"] = form["subscribe"] == "1";
      member["password"] = password;
    }

    static JsonValue Profile(JsonValue member)
    {
      return new JsonObject(((JsonObject)member).Where(x => x.Key != "password" && x.Key != "wishlists"));
    }

    static void Mail(string to, string text)
    {
      Console.WriteLine("MAIL to {0}: {1}", to, text);
    }
  }
}
