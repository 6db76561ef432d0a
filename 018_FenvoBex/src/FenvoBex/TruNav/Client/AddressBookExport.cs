using System;
using System.IO;
using System.Text;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// The file name extension of the product's device address book.
    /// </summary>
    public static class AddressBookSettings
    {
        public const string FileExtension = ".csv";
    }

    /// <summary>
    /// Writes the device folders and devices the user may see as the product's address book, the
    /// format AddressBookImportRalroLin reads back:
    ///   Folder,id,parentId,title
    ///   Device,parentFolderId,title,type,address,port,serial,username,password
    /// A folder is written before what it holds; -1 is the root.
    /// </summary>
    public class AddressBookExport : AddressBook
    {
        public AddressBookExport(string filePath)
            : base(filePath)
        {
        }

        public void ExportToFile()
        {
            var sb = new StringBuilder();
            ExportFolder(sb, null);
            using (var writer = new StreamWriter(FilePath))
            {
                writer.Write(sb.ToString());
            }
        }

        private static void ExportFolder(StringBuilder sb, DeviceFolder folder)
        {
            if (folder != null)
            {
                if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.DeviceFolder, folder.Id, PermissionCodeEnum.DeviceViewList))
                    return;
                sb.AppendFormat("{0},{1},{2},{3}{4}", AddressBookImportRalroLin.FolderTag, folder.Id, folder.Parent == null ? -1 : folder.Parent.Id, Clean(folder.Title), Environment.NewLine);
            }
            foreach (Device device in Builder.CoordinatorDataStore.DeviceGetChildren(folder))
            {
                if (!Builder.CoordinatorPermissions.CurrentUserPermissions.IsUserAuthorized(DirectoryNodeType.Device, device.Id, PermissionCodeEnum.DeviceViewSettings))
                    continue;
                sb.AppendFormat("{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}", AddressBookImportRalroLin.DeviceTag, folder == null ? -1 : folder.Id, Clean(device.Title), device.Type, device.Address, device.Port, Clean(device.SerialNumber), Clean(device.UserName), Clean(device.Password), Environment.NewLine);
            }
            foreach (DeviceFolder child in Builder.CoordinatorDataStore.DeviceFolderGetChildren(folder))
                ExportFolder(sb, child);
        }
    }
}
