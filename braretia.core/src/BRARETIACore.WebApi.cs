using System;
using System.Collections.Generic;
using System.IO;
using System.Json;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Collections.Specialized;

using braretia.core.extensions;

namespace braretia.core
{
  /// <summary>
  /// The calls to the centre's Web API, one per endpoint.
  /// </summary>
  public abstract partial class BRARETIACore
  {
    BRARETIAUser Login(string email, string password)
    {
      return ToUser(Call("login", Form("email", email, "password", password)), password);
    }

    /// <summary>
    /// The profile of a login or update reply; the password is the one the member used.
    /// </summary>
    static BRARETIAUser ToUser(JsonValue data, string password)
    {
      return new BRARETIAUser((string)data["first_name"], (string)data["last_name"], password, password,
        (string)data["email"], (string)data["mobile"], (GenderEnum)(int)data["gender"], (bool)data["subscribe"])
      {
        ShowTerms = (bool)data["show_terms"]
      };
    }

    public IObservable<BRARETIAUser> LoginUser(string email, string password, bool saveLogin)
    {
      return Run(() =>
      {
        var user = Login(email, password);
        CurrentUser = user;
        if (saveLogin)
          SaveLoginToLocal(email, password);
        return user;
      });
    }

    public void LogoutUser()
    {
      CurrentUser = null;
      RemoveLoginFromLocal();
    }

    public IObservable<bool> PasswordEmail(string email)
    {
      return Run(() =>
      {
        Call("password_email", Form("email", email));
        return true;
      });
    }

    /// <summary>
    /// True when the e-mail is already registered.
    /// </summary>
    public IObservable<bool> CheckUserEmail(string email)
    {
      return Run(() => (bool)Call("check_email", Form("email", email))["exists"]);
    }

    public IObservable<string> GetTermAndCondition()
    {
      return Run(() => (string)Get("terms")["content_plain"]);
    }

    /// <summary>
    /// Registers the member without logging in.
    /// </summary>
    public IObservable<bool> SignUpUser(BRARETIAUser user)
    {
      return Run(() =>
      {
        Call("register", user.ToPostData());
        return true;
      });
    }

    public IObservable<bool> ConfirmTerm()
    {
      return Run(() =>
      {
        Call("confirm_terms", Member());
        CurrentUser.ShowTerms = false;
        return true;
      });
    }

    /// <summary>
    /// The signed-in member (current_email) is updated, checked with the current password typed in
    /// the form. The profile comes back as a new CurrentUser, keeping the new password when one was set.
    /// </summary>
    public IObservable<bool> UpdateUser(UpdateUser user)
    {
      return Run(() =>
      {
        var password = String.IsNullOrEmpty(user.NewPassword) ? user.Password : user.NewPassword;
        var post = user.ToPostData();
        post.Add("current_email", CurrentUser?.Email);
        var updated = ToUser(Call("update_user", post), password);
        CurrentUser = updated;
        SaveLoginToLocal(updated.Email, password);
        return true;
      });
    }

    /// <summary>
    /// Any failure gives an empty result.
    /// </summary>
    public IObservable<SearchResult> Search(string text)
    {
      return Run(() =>
      {
        try
        {
          return new SearchResult(Get("search?q=" + HttpUtility.UrlEncode(text)));
        }
        catch (Exception)
        {
          return new SearchResult(null);
        }
      });
    }

    readonly object loading = new object();
    List<Event> events;
    List<Offer> offers;

    /// <summary>
    /// Loaded once and then handed out as the same objects; their images are local files by then.
    /// </summary>
    List<Event> LoadEvents()
    {
      lock (loading)
      {
        if (events == null)
        {
          var list = Get("events").ToList(x => new Event(x));
          var mine = ReadIds("myevents");
          list.ForEach(x => x.IsMyEvent = mine.Contains(x.ID));
          DownloadImages(list);
          events = list;
        }
        return events;
      }
    }

    public IObservable<Event> GetEvents()
    {
      return RunEach(LoadEvents);
    }

    public IObservable<Event> GetMyEvents()
    {
      return RunEach(() => LoadEvents().Where(x => x.IsMyEvent).ToList());
    }

    /// <summary>
    /// Keeps the IsMyEvent flags of the loaded events.
    /// </summary>
    public void SaveMyEvent()
    {
      if (events != null)
        File.WriteAllLines(LocalFile("myevents"), events.Where(x => x.IsMyEvent).Select(x => x.ID));
    }

    public IObservable<Offer> GetOffers()
    {
      return RunEach(() =>
      {
        lock (loading)
        {
          if (offers == null)
          {
            var list = Get("offers").ToList(x => new Offer(x));
            DownloadImages(list);
            offers = list;
          }
          return offers;
        }
      });
    }

    public IObservable<CentreInfo> GetCentreInfo()
    {
      return Run(() => new CentreInfo(Get("centre_info")));
    }

    /// <summary>
    /// The two images are local files when this emits.
    /// </summary>
    public IObservable<ParkingInfo> GetParkingInfo()
    {
      return Run(() =>
      {
        var info = new ParkingInfo(Get("parking"), Get("transport"));
        info.ParkingImageLocation = DownloadImage(info.ParkingImageLocation);
        info.TransportImageLocation = DownloadImage(info.TransportImageLocation);
        return info;
      });
    }

    public IObservable<GiftCardContent> GetGiftCardContent()
    {
      return Run(() => new GiftCardContent(Get("giftcard")));
    }

    /// <summary>
    /// Calls done(local image path, link) only when the banner could be loaded.
    /// </summary>
    public void DownloadBanner(Action<string, string> done)
    {
      Task.Run(() =>
      {
        string path, url;
        try
        {
          var banner = Get("banner");
          path = DownloadImage((string)banner["image"]);
          url = (string)banner["url"];
        }
        catch (Exception)
        {
          return;
        }
        done(path, url);
      });
    }

    public void Feedback(Feedback feedback, Action<bool> done)
    {
      Send("feedback", feedback.ToPostData(), done);
    }

    public void AskMum(AskMum ask, Action<bool> done)
    {
      Send("askmum", ask.ToPostData(), done);
    }

    public void MakeBooking(MakeBooking booking, Action<bool> done)
    {
      Send("booking", booking.ToPostData(), done);
    }

    /// <summary>
    /// Calls done exactly once, false on any failure.
    /// </summary>
    void Send(string path, NameValueCollection post, Action<bool> done)
    {
      Task.Run(() =>
      {
        bool sent;
        try
        {
          Call(path, post);
          sent = true;
        }
        catch (Exception)
        {
          sent = false;
        }
        done(sent);
      });
    }

    /// <summary>
    /// The photos are local files when the lists are emitted.
    /// </summary>
    public IObservable<WishList> GetWishLists()
    {
      return RunEach(() =>
      {
        var lists = Call("wishlists", Member()).ToList(x => new WishList(x));
        DownloadImages(lists.SelectMany(x => x.Items));
        return lists;
      });
    }

    /// <summary>
    /// Creates the list when it has no Id yet (and sets it), renames it otherwise.
    /// </summary>
    public IObservable<WishList> UpdateWishList(WishList list)
    {
      return Run(() =>
      {
        var post = Member("name", list.Title);
        if (list.Id != null)
          post.Add("id", list.Id);
        list.Id = ((int)Call("wishlist_save", post)["id"]).ToString();
        return list;
      });
    }

    public IObservable<bool> RemoveWishList(WishList list)
    {
      return Run(() =>
      {
        Call("wishlist_remove", Member("id", list.Id));
        return true;
      });
    }

    /// <summary>
    /// start and end as the screens send them: the item goes before slot end, then its old copy
    /// is removed.
    /// </summary>
    public IObservable<bool> ReorderWishList(int start, int end, WishList moved)
    {
      return Run(() =>
      {
        Call("wishlist_reorder", Member("id", moved.Id, "from", start.ToString(), "to", end.ToString()));
        return true;
      });
    }

    /// <summary>
    /// Adds the item, or updates the list's item with its ID in place. A photo is uploaded when
    /// hasPhotoChange is set (no photo then clears it); the saved photo is a local file on emit.
    /// </summary>
    public IObservable<WishListItem> UpdateWishListItem(WishList list, WishListItem item, Stream photo, bool hasPhotoChange)
    {
      return Run(() =>
      {
        var post = Member("list_id", list.Id, "photo_changed", hasPhotoChange ? "1" : "0");
        if (item.ID != null)
          post.Add("item_id", item.ID);
        post.Add(item.ToPostData());
        if (hasPhotoChange && photo != null)
        {
          var bytes = new MemoryStream();
          photo.Position = 0;
          photo.CopyTo(bytes);
          post.Add("photo", Convert.ToBase64String(bytes.ToArray()));
        }

        var saved = new WishListItem(Call("wishlist_item_save", post));
        saved.ImageLocation = DownloadImage(saved.ImageURL);
        var existing = list.Items.FirstOrDefault(x => x.ID == saved.ID);
        if (existing == null)
        {
          list.Items.Add(saved);
          return saved;
        }
        existing.Title = saved.Title;
        existing.StoreExtID = saved.StoreExtID;
        existing.Notes = saved.Notes;
        existing.Price = saved.Price;
        existing.ImageURL = saved.ImageURL;
        existing.ImageLocation = saved.ImageLocation;
        return existing;
      });
    }

    public IObservable<bool> RemoveWishListItem(WishList list, WishListItem item)
    {
      return Run(() =>
      {
        Call("wishlist_item_remove", Member("list_id", list.Id, "item_id", item.ID));
        list.Items.RemoveAll(x => x.ID == item.ID);
        return true;
      });
    }

    /// <summary>
    /// Same positions as ReorderWishList; list.Items is reordered to match.
    /// </summary>
    public IObservable<bool> ReorderWishListItem(int start, int end, WishList list, WishListItem moved)
    {
      return Run(() =>
      {
        Call("wishlist_item_reorder", Member("list_id", list.Id, "item_id", moved.ID, "from", start.ToString(), "to", end.ToString()));
        var item = list.Items.First(x => x.ID == moved.ID);
        list.Items.Remove(item);
        list.Items.Insert(end < start ? end : end - 1, item);
        return true;
      });
    }
  }
}
