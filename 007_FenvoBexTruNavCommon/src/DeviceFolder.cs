/*
 * Device-folder record; the copy constructor keeps the id and title but only the parent's id.
 */
namespace FenvoBex.TruNav.Common
{
	public class DeviceFolder
	{
		public int Id = -1;
		public DeviceFolder Parent = null;
		public string Title = null;
		private bool _hasPermissions = false;
		
	
		public DeviceFolder() {
		
		}

		public DeviceFolder(DeviceFolder deviceFolder) {
			Id = deviceFolder.Id;
			Title = deviceFolder.Title;
			// The copy always gets a stub parent that carries only an id, or -1 when the source
			// has no parent.
			Parent = new DeviceFolder();
			Parent.Id = deviceFolder.Parent != null ? deviceFolder.Parent.Id : -1;

		}

		public bool HasPermissions {
			get {
				return _hasPermissions;
			}
			set {
				_hasPermissions = value;
			}
		}
	}
}
