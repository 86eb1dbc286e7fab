/*
 * Keeps one application-wide service that extends the shared core with Android-specific pieces: a
 * per-activity map API object, a saved car location, a font cache, network checks, login storage
 * in shared preferences and the app folder path. InitBRARETIAService must run before anything
 * reads Instance. User changes made through CurrentUser and level changes reported by the map API
 * both become local broadcasts, which listeners such as the side menu adapter use to refresh. The
 * car location id is read lazily from a small file under the app folder and resolved through the
 * map API on each request.
 */
using System;
using System.Collections.Generic;
using System.IO;

using Android.Content;
using Android.Net;
using Android.App;
using Android.Graphics;

using braretia.core;

using Symevo.Mapp.Api;
using Symevo.Mapp.Api.Base;
using Symevo.Mapp.Api.Interfaces;

using Android.Support.V4.Content;

using Path = System.IO.Path;

namespace BRARETIA
{ 
    /// <summary>
    /// Application-wide service, reached through Instance once InitBRARETIAService has run; it adds
    /// Android storage, connectivity, fonts and map access to the shared core.
    /// </summary>
    public class BraretiaService : BRARETIACore
    {
        /// <summary>
        /// Set only by InitBRARETIAService; null until that has run.
        /// </summary>
        public static BraretiaService Instance;
        public const string HockeyAppId = "YOUR_HOCKEYAPP_APP_ID";
        /// <summary>
        /// Local broadcast action sent when the current user changes to a non-null value;
        /// LogoutAction takes its place when the new user is null.
        /// </summary>
        public const string LoginAction = "Braretia.LoginAction";
        public const string LogoutAction = "Braretia.LogoutAction";
        /// <summary>
        /// Action of the local broadcast sent on each map level change, carrying levelName and
        /// levelCode extras.
        /// </summary>
        public const string MapLevelChangedAction = "Symevo.LevelChangedAction";
        /// <summary>
        /// Derives from Java.Lang.Object so one instance can be handed to the Java-side map API as
        /// both its delegate and its level-change listener.
        /// </summary>
        public class SymevoMobileAPIDelegate : Java.Lang.Object,
            ISymevoMobileAPIDelegate,
            IMapLevelChangeCallback
        {
            public SymevoMobileAPIDelegate()
                : base() { }

            /// <summary>
            /// Relays a level change as a local broadcast holding the new level's long and short
            /// names; the previous level and the event object are not used.
            /// </summary>
            void IMapLevelChangeCallback.LevelChangedTo(ILevel levelTo, ILevel levelFrom, IMapLevelChangeEvent mapLevelChangeEvent)
            {
                var intent = new Intent(MapLevelChangedAction);
                intent.PutExtra("levelName", levelTo.LongName);
                intent.PutExtra("levelCode", levelTo.ShortName);
                LocalBroadcastManager.GetInstance(Android.App.Application.Context).SendBroadcast(intent);
            }

            bool ISymevoMobileAPIDelegate.ApiShouldCheckForNewData()
            {
                // The API is always allowed to look for new map data.
                return true;
            }

            /// <summary>
            /// A new data version is not acted on here.
            /// </summary>
            void ISymevoMobileAPIDelegate.NewDataVersionReceived(string newVersion)
            {
            }
        }

        /// <summary>
        /// Cached API object, rebuilt by GetSymevoMobileAPI when the asking activity differs from
        /// the one it was built for.
        /// </summary>
        public ISymevoMobileAPI SymevoMobileAPI;
        /// <summary>
        /// Weak so the cache does not keep a finished activity alive; once the target is collected,
        /// the next request builds a new API.
        /// </summary>
        WeakReference SymevoMobileAPIActivity;

        /// <summary>
        /// May be null if the system service is unavailable, in which case CheckConnection assumes
        /// a connection.
        /// </summary>
        readonly ConnectivityManager connectivityManager;

        /// <summary>
        /// API error strings, mapped to string resource ids in GetCurrentLocationError.
        /// </summary>
        const string
            ERR_POSITION_UNAVAILABLE = "ERR_POSITION_UNAVAILABLE",
            ERR_FEATURE_UNSUPPORTED = "ERR_FEATURE_UNSUPPORTED",
            ERR_INTERNAL_ERROR = "ERR_INTERNAL_ERROR",
            ERR_DEVICE_INCOMPATIBLE = "ERR_DEVICE_INCOMPATIBLE";

        public List<string> MapIcons { get; set; }
        /// <summary>
        /// Fixed table of amenity icons for the map, built once in the constructor.
        /// </summary>
        public readonly IconData[] MapIconTypes;

        /// <summary>
        /// Cache of loaded typefaces keyed by file name with extension, holding null for names that
        /// failed to load.
        /// </summary>
        readonly IDictionary<string, Typeface> fonts = new Dictionary<string, Typeface>();

        /// <summary>
        /// Private, so the service is created through InitBRARETIAService; the callback goes to the
        /// core unchanged.
        /// </summary>
        BraretiaService(Action<bool> userCheckCompleted)
            : base(userCheckCompleted)
        {
            connectivityManager = (ConnectivityManager)Android.App.Application.Context
                .GetSystemService(Context.ConnectivityService);

            MapIcons = new List<string>();

            // SymevoValue must match the API's amenity names exactly; Parking has one entry for the
            // UI but covers several map values through AdditionalSymevoValues.
            MapIconTypes =
                new[] {
                    new IconData { Title = "ATM"              , SymevoValue = "ATM"                          , Image = Resource.Drawable.ico_amenities_atm                    },
                    new IconData { Title = "Bus Stop"         , SymevoValue = "Amenities_Buses"              , Image = Resource.Drawable.ico_amenities_bus_station            },
                    new IconData { Title = "Disabled Toilets" , SymevoValue = "Amenities_Toilet_Accessible"  , Image = Resource.Drawable.ico_amenities_toilet_accessible      },
                    new IconData { Title = "Escalator"        , SymevoValue = "esc"                          , Image = Resource.Drawable.ico_amenities_escalator              },
                    new IconData { Title = "Information"      , SymevoValue = "Amenities_Information"        , Image = Resource.Drawable.ico_amenities_information_desk       },
                    new IconData { Title = "Lift"             , SymevoValue = "lift"                         , Image = Resource.Drawable.ico_amenities_lift                   },
                    new IconData { Title = "Parent's Room"    , SymevoValue = "Amenities_Toilet_Parents"     , Image = Resource.Drawable.ico_amenities_toilet_parents         },
                    new IconData { Title = "Parking"          , SymevoValue = "ParkingL1_Blue_MobileOnly"    , Image = Resource.Drawable.ico_amenities_parking, AdditionalSymevoValues = new[] {
                                                                                                                                        "ParkingL2_Red_MobileOnly",
                                                                                                                                        "ParkingL3A_Green_MobileOnly",
                                                                                                                                        "ParkingL3_Green_MobileOnly",
                                                                                                                                        "ParkingL4_Pink_MobileOnly",
                                                                                                                                        "ParkingL5_Brown_MobileOnly",
                                                                                                                                        "ParkingL6_Purple_MobileOnly",
                                                                                                                                        "ParkingP1_Yellow_MobileOnly",
                                                                                                                                        "ParkingP2_Orange_MobileOnly"
                    }                                                                       },            
                    new IconData { Title = "Restroom"         , SymevoValue = "Amenities_Toilet_MaleFemale"  , Image = Resource.Drawable.ico_amenities_toilet_other_gender_specific },
                    new IconData { Title = "Taxi Rank"        , SymevoValue = "Amenities_Taxis"              , Image = Resource.Drawable.ico_amenities_taxi                   },
                    new IconData { Title = "Telephone"        , SymevoValue = "Amenities_Telephone"          , Image = Resource.Drawable.ico_amenities_telephone              },
                    new IconData { Title = "Travelator"       , SymevoValue = "trav"                         , Image = Resource.Drawable.ico_amenities_travelator             }
                };
        }

        public static void InitBRARETIAService(Action<bool> userCheckCompleted)
        {
            // Calling this again replaces Instance, and the new service starts without the cached
            // API, car id or fonts of the old one.
            Instance = new BraretiaService(userCheckCompleted);
        }

        /// <summary>
        /// Returns the cached API if it was built for this same activity and that activity is still
        /// reachable; otherwise builds one for activity and remembers it. Example: calls from A,
        /// then B, then B again build twice and reuse the second.
        /// </summary>
        public ISymevoMobileAPI GetSymevoMobileAPI(Activity activity)
        {
            if (SymevoMobileAPI == null || SymevoMobileAPIActivity == null || !SymevoMobileAPIActivity.IsAlive ||
                activity != SymevoMobileAPIActivity.Target)
            {
                SymevoMobileAPI = CreateSymevoMobileAPI(activity);
                SymevoMobileAPIActivity = new WeakReference(activity);
            }
            return SymevoMobileAPI;
        }

        ISymevoMobileAPI CreateSymevoMobileAPI(Activity context)
        {
            // One delegate serves as both the API delegate and the level-change callback, so level
            // changes turn into MapLevelChangedAction broadcasts.
            var delegateCallback = new SymevoMobileAPIDelegate();

            var api = SymevoMobileAPIFactory.GetAPIObject(
                "SomeSessionID", context, delegateCallback);

            api.RegisterMapLevelChangeCallback(delegateCallback);

            return api;
        }

        /// <summary>
        /// Maps an API location error code to a string resource id: three codes share the generic
        /// current-location message, device incompatibility has its own, and any other code, null
        /// included, gets the not-found message.
        /// </summary>
        public int GetCurrentLocationError(string errorCode)
        {
            switch (errorCode)
            {
                case ERR_POSITION_UNAVAILABLE:
                case ERR_FEATURE_UNSUPPORTED:
                case ERR_INTERNAL_ERROR:
                    return Resource.String.err_device_current_location;
                case ERR_DEVICE_INCOMPATIBLE:
                    return Resource.String.err_device_incompatible;
            }

            return Resource.String.err_location_not_found;
        }

        /// <summary>
        /// Set after the first read attempt, so the file is read at most once per service even when
        /// it does not exist.
        /// </summary>
        bool HasCarLocationLoad;
        /// <summary>
        /// Object id of the saved car location as text; null or empty means no car is saved.
        /// </summary>
        string CarLocationId;

        string MyCarFilePath
        {
            // Reading this creates the app folder if it is missing, through GetAppFolderPath.
            get { return Path.Combine(this.GetAppFolderPath(), "mycar"); }
        }

        /// <summary>
        /// Loads the saved id from disk on the first call, then resolves it through the API for
        /// activity on every call; returns null when no id is saved.
        /// </summary>
        public ILocation GetCarLocation(Activity activity)
        {
            if (!HasCarLocationLoad)
            {
                if (File.Exists(MyCarFilePath))
                {
                    using (StreamReader sr = File.OpenText(MyCarFilePath))
                    {
                        // The whole file content is the id, as SaveCarLocation writes it with
                        // nothing around it.
                        CarLocationId = sr.ReadToEnd();
                    }
                }

                HasCarLocationLoad = true;
            }


            if (!String.IsNullOrEmpty(CarLocationId))
            {
                var api = GetSymevoMobileAPI(activity);
                return api.GetLocationByID(CarLocationId);
            }
            else
            {
                return null;
            }
        }

        public void SaveCarLocation(ILocation location)
        {
            // The in-memory id is updated before the disk, so later GetCarLocation calls see the
            // change even if the file write fails.
            this.CarLocationId = null == location ? String.Empty : location.ObjectID.ToString();

            if (location != null)
            {
                try
                {
                    // FileMode.Create truncates an existing file, so it holds only the latest id.
                    using (FileStream fs = File.Open(MyCarFilePath, FileMode.Create))
                    {
                        using (StreamWriter sw = new StreamWriter(fs))
                        {
                            sw.Write(this.CarLocationId);
                        }
                    }
                }
                catch { }
            }
            else
            {
                // Clearing also removes the file, so a newly created service starts with no car
                // either.
                if (File.Exists(MyCarFilePath))
                {
                    File.Delete(MyCarFilePath);
                }
            }
        }

        public override bool CheckConnection()
        {
            // Without a connectivity manager the check cannot be made and reports connected.
            if (null == connectivityManager) return true;

            var activeNetworkInfo = connectivityManager.ActiveNetworkInfo;
            // Connected only when an active network exists and reports itself connected.
            return null != activeNetworkInfo && activeNetworkInfo.IsConnected;
        }

        /// <summary>
        /// Returns a typeface from the assets fonts folder, adding .otf when name ends in neither
        /// .ttf nor .otf. Example: Font("Bold") and Font("Bold.otf") share one cache entry, while
        /// "Bold.ttf" is a separate one.
        /// </summary>
        public Typeface Font(string name)
        {
            if (!name.EndsWith(".ttf") && !name.EndsWith(".otf")) name += ".otf";
            if (fonts.ContainsKey(name)) return fonts[name];

            Typeface typeface = null;
            try
            {
                typeface = Typeface.CreateFromAsset(Android.App.Application.Context.Assets, "fonts/" + name);
            }
            catch (Exception)
            {
                typeface = null;
            }
            // A failed load is cached as null too, so later calls return null without trying the
            // asset again.
            fonts.Add(name, typeface);
            return typeface;
        }

        /// <summary>
        /// Setting a user that differs from the current one by the != comparison sends LoginAction,
        /// or LogoutAction when the new value is null; setting the same user again sends nothing.
        /// </summary>
        public override BRARETIAUser CurrentUser
        {
            get { return base.CurrentUser; }
            set
            {
                // Compared before assignment, because afterwards both sides would be equal.
                bool hasUserChanged = base.CurrentUser != value;

                base.CurrentUser = value;

                if (hasUserChanged)
                {
                    var intent = new Intent(LoginAction);
                    if (value == null)
                        intent.SetAction(LogoutAction);
                    LocalBroadcastManager.GetInstance(Android.App.Application.Context).SendBroadcast(intent);
                }
            }
        }

        public bool HasLogin()
        {
            return CurrentUser != null;
        }

        protected override void SaveLoginToLocal(string email, string password)
        {
            // Credentials go into the app's private shared preferences; Commit writes them
            // synchronously.
            var prefs = Android.App.Application.Context.GetSharedPreferences("BRARETIA", FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.PutString("username", email);
            prefEditor.PutString("password", password);
            prefEditor.Commit();
        }

        /// <summary>
        /// Returns null unless both stored values are non-empty; the rebuilt user carries only
        /// email and password, with the other fields null or default.
        /// </summary>
        protected override BRARETIAUser GetLoginFromLocal()
        {
            var _prefs = Android.App.Application.Context.GetSharedPreferences("BRARETIA", FileCreationMode.Private);
            var email = _prefs.GetString("username", "");
            var password = _prefs.GetString("password", "");
            if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(email))
                return null;
            else
                return new BRARETIAUser(null, null, password, null, email, null, GenderEnum.Sexless, false);
        }

        protected override void RemoveLoginFromLocal()
        {
            // Both keys are removed in one commit, so GetLoginFromLocal returns null afterwards.
            var prefs = Android.App.Application.Context.GetSharedPreferences("BRARETIA", FileCreationMode.Private);
            var prefEditor = prefs.Edit();
            prefEditor.Remove("username");
            prefEditor.Remove("password");
            prefEditor.Commit();
        }

        /// <summary>
        /// Joins the given subfolder names under the personal folder in order and creates the whole
        /// path if needed. Example: ("a", "b") gives Personal/a/b; with no arguments the personal
        /// folder itself is returned.
        /// </summary>
        public override string GetAppFolderPath(params string[] folder)
        {
            var environment = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            foreach (var item in folder)
            {
                environment = Path.Combine(environment, item);
            }
            Directory.CreateDirectory(environment);
            return environment;
        }
    }
}
