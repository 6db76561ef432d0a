/*
 * Models a folder of intrusion panels in a tree whose links go up through Parent, with -1 standing
 * for no parent in the copy constructor. Copying keeps Id and Title and gives Parent a stub
 * holding only the parent's Id. It leaves Panels as a new empty list and HasPermissions false.
 */
using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class IntrusionPanelFolder
    {
        #region Private and Protected member

        public int Id = -1;
        public IntrusionPanelFolder Parent = null;
        public string Title = null;

        private bool _hasPermissions;

        #endregion

        #region Public member

        public List<IntrusionPanel> Panels = new List<IntrusionPanel>();

        #endregion

        public IntrusionPanelFolder()
        {
        }

        public IntrusionPanelFolder(IntrusionPanelFolder pFolder)
        {
            Id = pFolder.Id;
            Title = pFolder.Title;
            Parent = new IntrusionPanelFolder();
            Parent.Id = pFolder.Parent != null ? pFolder.Parent.Id : -1;
        }

        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }
}
