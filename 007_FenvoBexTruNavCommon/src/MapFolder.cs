/*
 * Folder node for maps. The copy constructor keeps Id and Title but gives Parent a new folder
 * holding only the parent's Id, or -1 when there is no parent. HasPermissions is not copied.
 */
namespace FenvoBex.TruNav.Common
{
    public class MapFolder
    {
        public int Id = -1;
        public MapFolder Parent;
        public string Title;
        private bool _hasPermissions;

        public MapFolder()
        {
        }

        public MapFolder(MapFolder mapFolder)
        {
            Id = mapFolder.Id;
            Title = mapFolder.Title;
            Parent = new MapFolder();
            Parent.Id = (mapFolder.Parent == null) ? -1 : mapFolder.Parent.Id;
        }

        public bool HasPermissions
        {
            get { return _hasPermissions; }
            set { _hasPermissions = value; }
        }
    }
}
