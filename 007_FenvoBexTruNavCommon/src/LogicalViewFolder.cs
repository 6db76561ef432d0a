/*
 * Models a logical view folder tree. The copy constructor keeps FolderId and Title and gives
 * Parent a stub holding only the parent's FolderId, or -1 when there is no parent.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class LogicalViewFolder
    {
        #region Private and Protected member

        public int FolderId = -1;
        public string Title;
        public LogicalViewFolder Parent = null;

        #endregion

        public LogicalViewFolder() { }

        public LogicalViewFolder(LogicalViewFolder viewFolder)
        {
            FolderId = viewFolder.FolderId;
            Title = viewFolder.Title;
            Parent = new LogicalViewFolder();
            Parent.FolderId = viewFolder.Parent != null ? viewFolder.Parent.FolderId : -1;
        }
    }
}
