using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Json;
using System.Linq;
using System.Net;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;

using braretia.core.extensions;

namespace braretia.core
{
  /// <summary>
  /// The client of the centre's Web API, with the member's login state and local data.
  /// Observables emit on a pool thread and fail only with NoConnectionException or WebApiException.
  /// </summary>
  public abstract partial class BRARETIACore
  {
    public static BRARETIAConfig Configuration { get; set; } = new BRARETIAConfig
    {
      WebAPIUrl = Environment.GetEnvironmentVariable("BRARETIA_WEBAPI_URL") ?? "http://localhost:8085/api/",
      ParkingRegisterURL = "http://www.example.com/planparkshop",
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

    /// <summary>
    /// Checks the stored login in the background and then calls userCheckCompleted once: true when
    /// a member is logged in (also when the server cannot be reached to confirm it).
    /// </summary>
    protected BRARETIACore(Action<bool> userCheckCompleted)
    {
      Task.Run(() => userCheckCompleted(CheckStoredLogin()));
    }

    bool CheckStoredLogin()
    {
      var stored = GetLoginFromLocal();
      if (stored == null)
        return false;

      try
      {
        CurrentUser = Login(stored.Email, stored.Password);
      }
      catch (WebApiException ex) when (ex.Response.Status == WebAPIEnum.Error)
      {
        RemoveLoginFromLocal();
        return false;
      }
      catch (Exception)
      {
        CurrentUser = stored;
      }
      return true;
    }

    /// <summary>
    /// Login state changes only through this property, so a subclass can announce it.
    /// </summary>
    public virtual BRARETIAUser CurrentUser { get; set; }

    public abstract bool CheckConnection();

    /// <summary>
    /// The app's folder, or the sub-folder named by the segments; it exists on return.
    /// </summary>
    public abstract string GetAppFolderPath(params string[] folder);

    protected abstract void SaveLoginToLocal(string email, string password);

    /// <summary>
    /// Null when no login is stored.
    /// </summary>
    protected abstract BRARETIAUser GetLoginFromLocal();

    protected abstract void RemoveLoginFromLocal();

    static IObservable<T> Run<T>(Func<T> work)
    {
      return Observable.Defer(() => Observable.Return(work())).SubscribeOn(Scheduler.Default);
    }

    static IObservable<T> RunEach<T>(Func<IEnumerable<T>> work)
    {
      return Run(work).SelectMany(x => x);
    }

    JsonValue Get(string path)
    {
      return Call(path, null);
    }

    /// <summary>
    /// Sends the request and unwraps {"status":"ok","data":...}; any other answer becomes a
    /// WebApiException.
    /// </summary>
    JsonValue Call(string path, NameValueCollection post)
    {
      if (!CheckConnection())
        throw new NoConnectionException();

      JsonValue reply;
      try
      {
        using (var client = new WebClient { Encoding = Encoding.UTF8 })
        {
          var url = Configuration.WebAPIUrl + path;
          if (post == null)
          {
            reply = JsonValue.Parse(client.DownloadString(url));
          }
          else
          {
            client.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            reply = JsonValue.Parse(client.UploadString(url, post.ToString()));
          }
        }
      }
      catch (WebException ex) when (ex.Response == null)
      {
        throw new WebApiException(new WebApiResponse(WebAPIEnum.NetworkFailure, ex.Message, null));
      }
      catch (Exception ex)
      {
        throw new WebApiException(new WebApiResponse(WebAPIEnum.ApiError, ex.Message, null));
      }

      var status = reply.ContainsKey("status") ? (string)reply["status"] : null;
      if (status == "ok")
        return reply.ContainsKey("data") ? reply["data"] : null;

      var message = reply.ContainsKey("message") ? (string)reply["message"] : null;
      throw new WebApiException(new WebApiResponse(status == "validation_error" ? WebAPIEnum.ValidationError
        : status == "error" ? WebAPIEnum.Error : WebAPIEnum.ApiError, message, null));
    }

    /// <summary>
    /// The post data of a member call: email and password of CurrentUser, then the pairs given.
    /// </summary>
    NameValueCollection Member(params string[] pairs)
    {
      var post = Form("email", CurrentUser?.Email, "password", CurrentUser?.Password);
      post.Add(Form(pairs));
      return post;
    }

    /// <summary>
    /// Form data from name, value pairs; its ToString is the urlencoded body.
    /// </summary>
    static NameValueCollection Form(params string[] pairs)
    {
      var post = HttpUtility.ParseQueryString(string.Empty);
      for (int i = 0; i < pairs.Length; i += 2)
        post.Add(pairs[i], pairs[i + 1]);
      return post;
    }

    /// <summary>
    /// Downloads url into the images folder and returns the local path; null for no url.
    /// </summary>
    string DownloadImage(string url)
    {
      if (String.IsNullOrEmpty(url))
        return null;

      var path = Path.Combine(GetAppFolderPath("images"), Path.GetFileName(new Uri(url).LocalPath));
      using (var client = new WebClient())
      {
        client.DownloadFile(url, path);
      }
      return path;
    }

    void DownloadImages(IEnumerable<BaseImageItem> items)
    {
      foreach (var item in items.Where(x => !String.IsNullOrEmpty(x.ImageURL)))
      {
        try
        {
          item.ImageDownloaded(DownloadImage(item.ImageURL));
        }
        catch (Exception)
        {
          // The row keeps its empty image.
        }
      }
    }

    string LocalFile(string name)
    {
      return Path.Combine(GetAppFolderPath(), name);
    }

    List<string> ReadIds(string name)
    {
      var path = LocalFile(name);
      return File.Exists(path) ? File.ReadAllLines(path).Where(x => x != "").ToList() : new List<string>();
    }

    List<string> myStores;

    public IEnumerable<string> MyStoreIDs
    {
      get { return myStores ?? (myStores = ReadIds("mystores")); }
    }

    public bool IsMyStore(string extId)
    {
      return MyStoreIDs.Contains(extId);
    }

    public void AddMyStore(string extId)
    {
      if (!IsMyStore(extId))
        myStores.Add(extId);
      File.WriteAllLines(LocalFile("mystores"), myStores);
    }

    public void RemoveMyStore(string extId)
    {
      if (IsMyStore(extId))
        myStores.Remove(extId);
      File.WriteAllLines(LocalFile("mystores"), myStores);
    }

    List<ShoppingList> shoppingList;

    /// <summary>
    /// Edited in place by the screens, which then call SaveShoppingListToLocal.
    /// </summary>
    public List<ShoppingList> ShoppingList
    {
      get
      {
        if (shoppingList == null)
        {
          var path = LocalFile("shoppinglists.json");
          shoppingList = File.Exists(path)
            ? JsonValue.Parse(File.ReadAllText(path)).ToList(x => new ShoppingList(x))
            : new List<ShoppingList>();
        }
        return shoppingList;
      }
    }

    /// <summary>
    /// Writes the whole list on every call; neither flag changes that.
    /// </summary>
    public void SaveShoppingListToLocal(bool leaving, bool itemChanged)
    {
      File.WriteAllText(LocalFile("shoppinglists.json"), new JsonArray(ShoppingList.Select(x => x.ToJson())).ToString());
    }

    public bool IsXmas
    {
      get { return DateTime.Now.Month == 12; }
    }

    public string XmasLink
    {
      get { return "http://www.example.com/christmas"; }
    }
  }
}
