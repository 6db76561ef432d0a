using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A web page in the device tree, or the web page of a panel or switch built on the fly.
    /// PostData, when set, is sent with the first request (a panel's session id).
    /// </summary>
    public class Website
    {
        /// <summary>-1 means not stored (a page built for a panel or switch).</summary>
        public int Id = -1;
        public WebsiteFolder Parent;
        public string Title = string.Empty;
        public string Url = string.Empty;
        public string PostData;
        /// <summary>Shown in a viewer tile now (the client's viewer sets it when it opens and closes the page).</summary>
        public bool IsOpen;

        private bool _hasPermission;
        public bool HasPermission
        {
            get { return _hasPermission; }
            set { _hasPermission = value; }
        }
    }

    /// <summary>
    /// Folder of web sites; a null Parent is the top level.
    /// </summary>
    public class WebsiteFolder
    {
        public int Id = -1;
        public WebsiteFolder Parent;
        public string Title = string.Empty;

        private bool _hasPermissions;
        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }
}
