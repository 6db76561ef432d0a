/*
 * Represents a node in a tree of decoder folders linked upward through Parent, with -1 as the Id
 * for no parent. The copy constructor makes a one-level copy whose Parent is a new stub carrying
 * only the parent's Id, and it leaves HasPermissions false.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class DecoderFolder
    {
        #region Private and Protected member

        public int Id = -1;
        public DecoderFolder Parent = null;
        public string Title;
        private bool _hasPermissions;

        #endregion

        public DecoderFolder()
        {
        }

        public DecoderFolder(DecoderFolder deviceFolder)
        {
            Id = deviceFolder.Id;
            Title = deviceFolder.Title;
            Parent = new DecoderFolder();
            Parent.Id = deviceFolder.Parent != null ? deviceFolder.Parent.Id : -1;
        }

        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }
}
