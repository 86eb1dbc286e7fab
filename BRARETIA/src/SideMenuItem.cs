/*
 * Describes side menu entries: a caption, an image, a target activity or fragment, and flags for
 * login, network and whether the row can be picked. Subclasses add a callback that receives its
 * own item, or make image-only and username rows that cannot be picked and start with an empty
 * caption.
 */
using System;

namespace BRARETIA
{
    public class SideMenuItem
    {
        public int ImageResource { get; private set; }
        public bool IsEnabled { get; private set; }
        public string Caption { get; private set; }
        public Type ActivityType { get; private set; }
        public Type FragmentType { get; private set; }
        public bool LoginRequired { get; private set; }
        public bool NetworkRequired { get; private set; }

        public SideMenuItem(string caption, int imageResource, Type activityType = null, Type fragmentType = null, bool loginRequired = false, bool networkRequired = false, System.Action action = null, bool isEnabled = true)
        {
            this.Caption = caption;
            this.ImageResource = imageResource;
            // Entries without an activity type open MainActivity.
            this.ActivityType = activityType ?? typeof(MainActivity);
            this.FragmentType = fragmentType;
            this.LoginRequired = loginRequired;
            this.NetworkRequired = networkRequired;
            this.IsEnabled = isEnabled;
        }
    }

    public class SideMenuActionItem : SideMenuItem
    {
        /// <summary>
        /// Receives the item it belongs to when invoked.
        /// </summary>
        public Action<SideMenuActionItem> Action { get; private set; }

        public SideMenuActionItem(string caption, int imageResource, Action<SideMenuActionItem> action, bool loginRequired = false)
            : base(caption, imageResource, loginRequired: loginRequired)
        {
            this.Action = action;
        }
    }

    public class SideMenuImageItem : SideMenuItem
    {
        public SideMenuImageItem(int imageResource)
            : base("", imageResource, isEnabled: false)
        {

        }
    }

    public class SideMenuUsernameItem : SideMenuItem
    {
        public SideMenuUsernameItem(int imageResource)
            : base("", imageResource, isEnabled: false)
        {

        }
    }
}
