using System;
using System.IO;
using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Imports the product's own device address book: one comma-separated entry per line,
    ///   Folder,id,parentId,title
    ///   Device,parentFolderId,title,type,address,port,serial,username,password
    /// Ids are the exporting server's; -1 is the root. The caller maps them to new ids.
    /// </summary>
    public class AddressBookImportRalroLin : AddressBookImport
    {
        public const string FolderTag = "Folder";
        public const string DeviceTag = "Device";

        public AddressBookImportRalroLin(string filePath)
            : base(filePath)
        {
        }

        protected override void ImportLine(StreamReader sr, int lineNumber)
        {
            string line = sr.ReadLine();
            if (string.IsNullOrWhiteSpace(line))
            {
                return;
            }

            if (line.StartsWith(FolderTag + ",", StringComparison.OrdinalIgnoreCase))
            {
                ImportFolder(line, lineNumber);
            }
            else if (line.StartsWith(DeviceTag + ",", StringComparison.OrdinalIgnoreCase))
            {
                ImportDevice(line, lineNumber);
            }
            else
            {
                ErrorCount++;
            }
        }

        protected override void ImportFolder(string line, int lineNumber)
        {
            string[] words = line.Split(',');
            string errorMessage = string.Empty;
            var folder = new DeviceFolder();
            folder.Parent = new DeviceFolder();

            int id, parentId;
            if (!int.TryParse(GetWord(words, 1), out id) || !int.TryParse(GetWord(words, 2), out parentId))
            {
                errorMessage += CoordinatorText.GetText(TextId.InvalidLine);
                id = parentId = -1;
            }
            folder.Id = id;
            folder.Parent.Id = parentId;
            folder.Title = GetWord(words, 3) ?? string.Empty;

            FoldersImported.Add(new AddressBookDeviceFolderInfo(folder, lineNumber, line, errorMessage));
        }

        protected override void ImportDevice(string line, int lineNumber)
        {
            string[] words = line.Split(',');
            string errorMessage = string.Empty;
            var device = new Device();

            int parentFolderId;
            if (!int.TryParse(GetWord(words, 1), out parentFolderId))
            {
                parentFolderId = -1;
            }
            device.ParentFolderId = parentFolderId;
            device.Title = GetWord(words, 2) ?? string.Empty;

            DeviceType type;
            if (!Enum.TryParse(GetWord(words, 3), out type))
            {
                errorMessage += string.Format(CoordinatorText.GetText(TextId.ImportDeviceCoordinatorTypeNotFound), GetWord(words, 3));
            }
            device.Type = type;

            device.Address = GetWord(words, 4) ?? string.Empty;
            if (Uri.CheckHostName(device.Address) == UriHostNameType.Unknown)
            {
                errorMessage += CoordinatorText.GetText(TextId.None_Or_IncorrectIPAddressImported);
            }

            int port;
            if (!int.TryParse(GetWord(words, 5), out port))
            {
                errorMessage += CoordinatorText.GetText(TextId.Incorrect_PortImported);
            }
            device.Port = port;
            device.SerialNumber = GetWord(words, 6) ?? string.Empty;
            device.UserName = GetWord(words, 7) ?? string.Empty;
            device.Password = GetWord(words, 8) ?? string.Empty;
            device.StreamingProtocol = VideoStreamingProtocol.All;
            device.Tag = new DeviceInfo();

            if (Builder.CoordinatorDataStore.DeviceTitleExists(device))
            {
                errorMessage += string.Format(CoordinatorText.GetText(TextId.DuplicateCameraName), device.Title);
            }
            if (Builder.CoordinatorDataStore.DeviceAddressExists(device, device.Address, device.Port))
            {
                errorMessage += string.Format(CoordinatorText.GetText(TextId.DuplicateCameraIP), device.Address);
            }

            DevicesImported.Add(new AddressBookDeviceInfo(device, lineNumber, line, errorMessage));
        }
    }
}
