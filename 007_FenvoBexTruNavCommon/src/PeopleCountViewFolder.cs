/*
 * Models a folder tree for people-count views, linked upward through Parent. The copy constructor
 * keeps FolderId and Title, sets Parent to a stub holding only the parent's FolderId or -1, and
 * leaves HasPermissions false.
 */
namespace FenvoBex.TruNav.Common
{
    public class PeopleCountViewFolder
    {
        #region Private and Protected member

        public int FolderId = -1;
        public string Title;
        public PeopleCountViewFolder Parent = null;
        private bool _hasPermissions;

        #endregion

        public PeopleCountViewFolder()
        {
        }

        public PeopleCountViewFolder(PeopleCountViewFolder viewFolder)
        {
            FolderId = viewFolder.FolderId;
            Title = viewFolder.Title;
            Parent = new PeopleCountViewFolder();
            Parent.FolderId = viewFolder.Parent != null ? viewFolder.Parent.FolderId : -1;
        }

        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }
}
