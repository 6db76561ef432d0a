/*
 * Folder that groups panels under a parent folder; Id starts at -1 and Panels starts empty.
 */
using System.Collections.Generic;

namespace FenvoBex.TruNav.Common
{
    public class AccessControlPanelFolder
    {
        public AccessControlPanelFolder()
        {
            
        }

        /// <summary>
        /// Copies Id and Title; Parent becomes a new stub holding only the source parent's Id, or
        /// -1 when there is none, and Panels stays empty.
        /// </summary>
        public AccessControlPanelFolder(AccessControlPanelFolder acpFolder)
        {
            Id = acpFolder.Id;
            Title = acpFolder.Title;
            Parent = new AccessControlPanelFolder();
            Parent.Id = acpFolder.Parent != null ? acpFolder.Parent.Id : -1;
        }
        
        public int Id = -1;
        public AccessControlPanelFolder Parent;
        public string Title;
        public List<AccessControlPanel> Panels = new List<AccessControlPanel>();

        private bool _hasPermissions;
        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }
}
