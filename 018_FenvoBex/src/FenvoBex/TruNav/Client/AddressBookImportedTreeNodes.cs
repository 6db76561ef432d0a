#region Using Directives
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Xml;
using EvsaNia;
using FenvoBex.TruNav.Common;
#endregion

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Handles Importing All Triovision Navigator Tree Nodes From an xml file
    /// </summary>
    public class AddressBookImportedTreeNodes : AddressBookImport
    {
        /// <summary>
        /// Lists fill in document order, one entry per element, and are never cleared, so calling
        /// ImportFromFile twice on the same instance appends a second copy of every item.
        /// </summary>
        private List<AddressBookMapInfo> _mapsImported = new List<AddressBookMapInfo>();
        private List<AddressBookMapFolderInfo> _mapFoldersImported = new List<AddressBookMapFolderInfo>();
        private List<AddressBookWebsiteInfo> _websitesImported = new List<AddressBookWebsiteInfo>();
        private List<AddressBookWebsiteFolderInfo> _websiteFoldersImported = new List<AddressBookWebsiteFolderInfo>();
        private List<AddressBookAccessControlPanelInfo> _panelsImported = new List<AddressBookAccessControlPanelInfo>();
        private List<AddressBookAccessControlPanelFolderInfo> _panelFoldersImported = new List<AddressBookAccessControlPanelFolderInfo>();
        private List<AddressBookLogicalViewInfo> _lviewsImported = new List<AddressBookLogicalViewInfo>();
        private List<AddressBookLogicalViewFolderInfo> _lviewFoldersImported = new List<AddressBookLogicalViewFolderInfo>();
        private List<AddressBookIntrusionPanelInfo> _intrusionPanelsImported = new List<AddressBookIntrusionPanelInfo>();
        private List<AddressBookIntrusionPanelFolderInfo> _intrusionFoldersImported = new List<AddressBookIntrusionPanelFolderInfo>();
        private List<AddressBookNetworkSwitchDeviceInfo> _networkDevicesImported = new List<AddressBookNetworkSwitchDeviceInfo>();
        private List<AddressBookNetworkSwitchFolderInfo> _networkFoldersImported = new List<AddressBookNetworkSwitchFolderInfo>();
        private List<AddressBookDecoderFolderInfo> _decoderFoldersImported = new List<AddressBookDecoderFolderInfo>();
        private List<AddressBookDecoderInfo> _decodersImported = new List<AddressBookDecoderInfo>();
        private List<AddressBookPeopleCountViewInfo> _peopleCountView = new List<AddressBookPeopleCountViewInfo>();
        private List<AddressBookPeopleCountViewFolderInfo> _pcViewFoldersImported = new List<AddressBookPeopleCountViewFolderInfo>();
        private List<AddressBookSpeakerInfo> _speakersImported = new List<AddressBookSpeakerInfo>();
        private List<AddressBookSpeakerFolderInfo> _speakerFoldersImported = new List<AddressBookSpeakerFolderInfo>();
        private List<AddressBookParkingZoneInfo> _parkingZone= new List<AddressBookParkingZoneInfo>();

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filePath">Nav file name with full path</param>
        public AddressBookImportedTreeNodes(string filePath) : base(filePath)
        {
        }

        /// <summary>
        /// List of AddressBookMapFolderInfo
        /// </summary>
        public List<AddressBookMapFolderInfo> MapFoldersImported
        {
            get
            {
                return _mapFoldersImported;
            }
        }

        /// <summary>
        /// List of AddressBookMapInfo
        /// </summary>
        public List<AddressBookMapInfo> MapsImported
        {
            get
            {
                return _mapsImported;
            }
        }

        /// <summary>
        /// List of AddressBookWebsiteFolderInfo
        /// </summary>
        public List<AddressBookWebsiteFolderInfo> WebsiteFoldersImported
        {
            get { return _websiteFoldersImported; }
        }

        /// <summary>
        /// List of AddressBookWebsiteInfo
        /// </summary>
        public List<AddressBookWebsiteInfo> WebsitesImported
        {
            get { return _websitesImported; }
        }

        /// <summary>
        /// List of AccessControlPanelFolders
        /// </summary>
        public List<AddressBookAccessControlPanelFolderInfo> AccessControlPanelFoldersImported
        {
            get { return _panelFoldersImported; }
        }

        /// <summary>
        /// List of access control panels
        /// </summary>
        public List<AddressBookAccessControlPanelInfo> AccessControlPanelsImported
        {
            get { return _panelsImported; }
        }

        /// <summary>
        /// Gets list of AddressBookLogicalViewFolderInfo
        /// </summary>
        public List<AddressBookLogicalViewFolderInfo> LogicalViewFoldersImported
        {
            get { return _lviewFoldersImported; }
        }

        /// <summary>
        /// Gets list of AddressBookLogicalViewInfo
        /// </summary>
        public List<AddressBookLogicalViewInfo> LogicalViewsImported
        {
            get { return _lviewsImported; }
        }

        /// <summary>
        /// Collection of Intrusion Panels that have been Imported
        /// </summary>
        public List<AddressBookIntrusionPanelInfo> IntrusionPanelsImported
        {
            get { return _intrusionPanelsImported; }
        }

        ///  <summary>
        /// Intrusion Panel Folders that have been Imported
        /// </summary>
        public List<AddressBookIntrusionPanelFolderInfo> IntrusionFoldersImported
        {
            get { return _intrusionFoldersImported; }
        }

        /// <summary>
        /// AddressBookNetworkSwitchDevices that have been Imported
        /// </summary>
        public List<AddressBookNetworkSwitchDeviceInfo> NetworkSwitchDevicesImported
        {
            get { return _networkDevicesImported; }
        }

        /// <summary>
        /// AddressBookNetworkSwitchFolder that have been imported
        /// </summary>
        public List<AddressBookNetworkSwitchFolderInfo> NetworkSwitchFoldersImported
        {
            get { return _networkFoldersImported; }
        }

        /// <summary>
        /// AddressBookDecoders that have been imported.
        /// </summary>
        public List<AddressBookDecoderInfo> DecodersImported
        {
            get { return _decodersImported; }
        }

        /// <summary>
        /// List of AddressBookPeopleCountViewInfo
        /// </summary>
        public List<AddressBookPeopleCountViewInfo> PeopleCountViewImported
        {
            get { return _peopleCountView; }
        }

        /// <summary>
        /// List of AddressBookPeopleCountFolderInfo
        /// </summary>
        public List<AddressBookPeopleCountViewFolderInfo> PeopleCountViewFoldersImported
        {
            get { return _pcViewFoldersImported; }
        }

        /// <summary>
        ///  Decoder Folders that have been imported
        /// </summary>
        public List<AddressBookDecoderFolderInfo> DecoderFoldersImported
        {
            get { return _decoderFoldersImported; }
        }

        /// <summary>
        /// Speakers that have been imported
        /// </summary>
        public List<AddressBookSpeakerInfo> SpeakersImported
        {
            get { return _speakersImported; }
        }

        /// <summary>
        /// Speaker Folders that have been imported
        /// </summary>
        public List<AddressBookSpeakerFolderInfo> SpeakerFoldersImported
        {
            get { return _speakerFoldersImported; }
        }

        /// <summary>
        /// List of AddressBookParkingZoneInfo
        /// </summary>
        public List<AddressBookParkingZoneInfo> ParkingZoneImported
        {
            get { return _parkingZone; }
        }

        /// <summary>
        /// Imports the nav file and loads each of its xml nodes.
        /// </summary>
        public override void ImportFromFile()
        {
            // Every exception from loading or from any per-item import that does not catch its own
            // errors lands in the catch below. It logs and stops, so elements after the failing
            // one are not read, while items already added stay in the lists.
            try
            {
                XmlDocument doc = new XmlDocument();

                // With no resolver, the document cannot fetch external entities or schemas while
                // it loads.
                doc.XmlResolver = null;

                using (StreamReader streamReader = new StreamReader(FilePath))
                {
                    // prohibit parsing with dtd
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // A file that contains a DOCTYPE throws XmlException on load instead of being
                    // parsed, and the import ends in the catch below.
                    settings.DtdProcessing = DtdProcessing.Prohibit;

                    using (XmlReader reader = XmlReader.Create(streamReader, settings))
                    {
                        doc.Load(reader);
                    }
                }

                // An empty or non-XML file throws during Load, so when this line is reached the
                // root element exists.
                XmlNode root = doc.DocumentElement;

                // Each child of the root is cast to XmlElement. A comment or processing
                // instruction directly under the root throws InvalidCastException and ends the
                // import. Whitespace is not a problem because XmlDocument drops it by default.
                foreach (XmlElement itemNode in root.ChildNodes)
                {
                    LoadNavigatorNodes(itemNode);
                }
            }
            catch (Exception ex0)
            {
                CoordinatorLogging.LogError("AddressBookImport, ImportFromHtml, My GalteBex Navigator Favorites Toolbar has been changed", ex0);
            }
        }

        /// <summary>
        /// Load an itemNode found in the GalteBex Navigator Bookmark xml
        /// </summary>
        /// <param name="itemNode">The item node</param>
        private void LoadNavigatorNodes(XmlElement itemNode)
        {
            // The starting value is only a placeholder; TryParse overwrites it even when it fails.
            DirectoryNodeType directoryNodeType = DirectoryNodeType.Server;
            // The element name must match a DirectoryNodeType member exactly, including case. An
            // unknown name is logged and skipped, and the remaining elements are still read.
            if (!Enum.TryParse(itemNode.Name, out directoryNodeType))
            {
                CoordinatorLogging.LogWarning(string.Format("AddressBookImport, LoadNavigatorNodesFromXml, Node '{0}' Not Recognized.", itemNode.Name));
                return;
            }

            // create a specific object for the DirectoryNodeType of the item.
            switch (directoryNodeType)
            {
                /* FOLDER TYPES*/
                case DirectoryNodeType.DeviceFolder:
                // Every folder kind goes through the same reader, which chooses the target list
                // from the node type.
                case DirectoryNodeType.MapFolder:
                case DirectoryNodeType.WebsiteFolder:
                case DirectoryNodeType.AccsessControlPanelFolder:
                case DirectoryNodeType.LogicalViewFolder:
                case DirectoryNodeType.IntrusionPanelFolder:
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                case DirectoryNodeType.DecoderFolder:
                case DirectoryNodeType.PeopleCountViewFolder:
                case DirectoryNodeType.SpeakerFolder:
                    ImportFolderNode(itemNode, directoryNodeType);
                    break;

                /* DEVICE TYPES*/
                case DirectoryNodeType.Device:
                    ImportDeviceNode(itemNode);
                    break;

                /* MAP TYPES*/
                case DirectoryNodeType.Map:
                    ImportMapNode(itemNode);
                    break;

                /* WEBSITE TYPES*/
                case DirectoryNodeType.Website:
                    ImportWebsiteNode(itemNode);
                    break;

                /* ACCESS CONTROL PANEL TYPES*/
                case DirectoryNodeType.AccessControlPanel:
                    ImportAccessControlPanelNode(itemNode);
                    break;

                /* LOGICAL VIEW TYPES*/
                case DirectoryNodeType.LogicalView:
                    ImportLogicalViewNode(itemNode);
                    break;

                /* INTRUSION PANEL TYPES*/
                case DirectoryNodeType.IntrusionPanel:
                    ImportIntrusionPanelNode(itemNode);
                    break;

                /* NETWORK SWITCH */
                case DirectoryNodeType.NetworkSwitchDevice:
                    ImportNetworkSwitchDeviceNode(itemNode);
                    break;

                /* DECODER*/
                case DirectoryNodeType.Decoder:
                    ImportDecoderNode(itemNode);
                    break;

                /* PEOPLE COUNT VIEW */
                case DirectoryNodeType.PeopleCounting:
                    ImportPeopleCountViewNode(itemNode);
                    break;

                /* SPEAKER*/
                case DirectoryNodeType.Speaker:
                    ImportSpeakerNode(itemNode);
                    break;
                /* PARKING ZONE*/
                case DirectoryNodeType.ParkingZone:
                    ImportParkingZoneNode(itemNode);
                    break;
            }
        }

        /// <summary>
        /// Number of imports with errors
        /// </summary>
        public override int ImportErrors
        {
            get
            {
                // The total counts items with errors for devices, device folders, maps, map
                // folders, websites, website folders, access-control panels and their folders,
                // logical views and their folders, and speakers and their folders. It does not
                // count any other lists.
                return (DevicesImportedWithErrors + FoldersImportedWithErrors + (MapsImportedError + MapFoldersImportedError) + (WebsitesImportedError + WebsiteFoldersImportedError) + 
                        (AccessControlPanelsImportedError + AccessControlPanelFoldersImportedError) + (LogicalViewsImportedError + LogicalViewFoldersImportedError) + (SpeakersImportedError + SpeakerFoldersImportedError));
            }
        }

       /// <summary>
       /// Imports Devices
       /// </summary>
       /// <param name="itemNode">The item contains the xml extended attributes of this bookmark node</param>
       private void ImportDeviceNode(XmlElement itemNode)
        {
            //note: there is no validation performed on the stored ultrasync_password because that information isn't important to the import (it is stored in the specific device's table in encrypted form)

            var error = string.Empty;
            //FolderID
            int folderId = -1;
            // A missing folder_id attribute makes Attributes[...] return null, and .Value then
            // throws. That exception is not caught here, so it ends the whole file import. The
            // same applies to every other attribute read in this method.
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
            {
                // If the folder id cannot be parsed, it is set to 1, and line 422 turns that into
                // -2. The item is still built, but it carries the reset message.
                folderId = 1;
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            DeviceType type = DeviceType.Null;

            // Enum.TryParse also accepts a numeric string, so a number that matches no named
            // member still parses. On failure, type is reset to default(DeviceType) and an error
            // is appended.
            if (!Enum.TryParse(itemNode.Attributes["device_category"].Value, out type))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceTypeNotValid), itemNode.Attributes["device_category"].Value);
            }
            

            IPAddress address = null;
            string addressAsString = string.Empty;
            // A literal IPv4 or IPv6 address is used in its normalised form. Anything else is kept
            // exactly as written and checked as a host name.
            if (!IPAddress.TryParse(itemNode.Attributes["device_hostname"].Value, out address))
            {
                addressAsString = itemNode.Attributes["device_hostname"].Value;
                string hostname = addressAsString;

                // Everything from the last port marker onward is removed before the host-name
                // check, so host plus port validates on the host alone. The stored address still
                // keeps the marker and the port.
                if (addressAsString.Contains(AddressBookNodeIndicator.AddressBookStringPort))
                {
                    hostname = addressAsString.Substring(0, addressAsString.LastIndexOf(AddressBookNodeIndicator.AddressBookStringPort));
                }

                // CheckHostName returns Unknown for an empty string, so a blank hostname attribute
                // is reported as invalid.
                if (Uri.CheckHostName(hostname) == UriHostNameType.Unknown)                    
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDeviceAddressNotAnIPAddressAndInvalidHostName);
                }
            }


            int port = 0;
            // Only the format is checked. Any Int32 passes, including 0, negative values and
            // values above 65535. On failure, port stays 0.
            if (!Int32.TryParse(itemNode.Attributes["device_httpport"].Value, out port))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicePortNumberNotValid);
            }

            VideoStreamingProtocol streamingProtocol = VideoStreamingProtocolConverter.GetVideoStreamingProtocol(itemNode.Attributes["device_video_protocol"].Value);
            // The converter signals an unknown protocol name with -1 cast to the enum, not with an
            // exception.
            if (streamingProtocol == (VideoStreamingProtocol)(-1))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceStreamingProtocolNotValid), itemNode.Attributes["device_video_protocol"].Value);
            }

            string cameraIdList = itemNode.Attributes["camera_id_list"].Value; // this is empty if the device has no cameras
            // A device with no cameras is still added, but as an error item.
            if (String.IsNullOrEmpty(cameraIdList))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicesHasNoResources);
            }

            Device tempDevice = new Device();
            tempDevice.Tag = new DeviceInfo();
            tempDevice.Type = type;
            tempDevice.Title = itemNode.Attributes["device_alias"].Value;
            // If the value was parsed as an IP address, the normalised text is stored. Otherwise
            // the raw string is stored, including any port suffix.
            tempDevice.Address = (address != null) ? address.ToString() : addressAsString;
            tempDevice.Port = port;
            tempDevice.StreamingProtocol = streamingProtocol;

            tempDevice.UltraSyncSid = itemNode.Attributes["ultrasync_sid"].Value; // not validated
            // Only the exact string "1" enables the flag. "true", "01" and an empty value all
            // leave it off.
            tempDevice.UseUltraSyncSid = (itemNode.Attributes["ultrasync_use_sid"].Value == "1" ? true : false); // not validated

            //checked to ensure no entry doesn't cause errors
            tempDevice.UserName = itemNode.Attributes["device_user"].Value;
            // The password is Base64 of UTF-16LE bytes. Invalid Base64 throws FormatException
            // here, which ends the whole file import. An empty attribute decodes to an empty
            // password.
            byte[] encodedDataAsBytes = Convert.FromBase64String(itemNode.Attributes["device_password"].Value);
            tempDevice.Password = Encoding.Unicode.GetString(encodedDataAsBytes);
            // File folder ids are mapped to negatives: 0 → -1, 5 → -6, and the reset value 1 → -2.
            // Distinct non-negative ids stay distinct after the mapping.
            tempDevice.ParentFolderId = -folderId - 1;
            ((DeviceInfo)tempDevice.Tag).HasValidCredentials = true;

            //Check for conflicts
            if (Builder.CoordinatorDataStore.DeviceTitleExists(tempDevice))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceAlreadyExists), tempDevice.Title);
            }

            if (Builder.CoordinatorDataStore.DeviceAddressExists(tempDevice, tempDevice.Address, tempDevice.Port))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceAddressExists), tempDevice.Address);
            }
            // The element's inner text is passed through as it is.
            var item = new AddressBookDeviceInfo(tempDevice, 0, itemNode.InnerText, error);
            // The camera list is stored as the raw attribute text; nothing here parses it.
            item.CameraIdList = cameraIdList;
            DevicesImported.Add(item);
        }

        /// <summary>
        /// Parses the intrinsic CameraId XML string into a dictionary. Cameras have and Id, and
        /// Intrinsic Id, usually the Id is different then the intrinsic id.  For the import we just use the Id
        /// </summary>
        /// <param name="xmlCameraIds">Data retrieved from the database. Tag - 'CameraIds'</param>
        /// <returns>Dictionary where Key = Device Id and Value = Camera Intrinsic Id</returns>
        public Dictionary<int, int> CameraIdsFromXml(string xmlCameraIds)
        {
            // Maps a camera id to its intrinsic id. Each camera-id element must have integer "id"
            // and "intrinsicCameraId" attributes. A missing attribute throws
            // NullReferenceException, and a non-numeric value throws FormatException.
            Dictionary<int, int> cameraIds = new Dictionary<int, int>();

            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            // A null argument makes StringReader throw. An empty string makes Load throw because
            // there is no root element.
            using (StringReader stringReader = new StringReader(xmlCameraIds))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            // "//camera-id" matches at any depth, so nested elements are included.
            foreach (XmlNode childNode in xmlDoc.SelectNodes("//camera-id"))
            {
                if (childNode != null)
                {
                    int id = int.Parse(childNode.Attributes["id"].Value);
                    int intrinsicId = int.Parse(childNode.Attributes["intrinsicCameraId"].Value);
                    // Dictionary.Add throws ArgumentException if the same id appears twice, so
                    // duplicate camera ids fail the whole call.
                    cameraIds.Add(id, intrinsicId);
                }
            }

            return cameraIds;
        }

        /// <summary>
        /// Converts base64String to an Image
        /// </summary>
        /// <param name="imageAsBase64String">The base 64 string without the header</param>
        /// <returns>An Image</returns>
        public Image Base64StringToImage(string imageAsBase64String)
        {
            // Decodes Base64 text into a Bitmap. Invalid Base64 throws FormatException. Bytes that
            // are not a supported image format throw ArgumentException from the Bitmap
            // constructor.
            Image image = null;

            //convert from base64 string to byte[] needed for the image creation
            byte[] imageBytes = Convert.FromBase64String(imageAsBase64String);

            //there doesn't seem to be a way to create an image directly from a byte[]

            using (MemoryStream ms = new MemoryStream(imageBytes))
            using (Bitmap streamBitmap = new Bitmap(ms))
            {
                image = new Bitmap(streamBitmap);
            }

            return image;
        }


        /// <summary>
        /// Imports all the map items
        /// </summary>
        /// <param name="itemNode">The itemNodes from the flyout</param>
        private void ImportMapNode(XmlElement itemNode)
        {
            // Errors build up in this text. The catch below replaces any text added so far with
            // the exception message.
            string message = string.Empty;

            Map tempMap = new Map();
            // The handler is attached before any field is set, so later changes made during import
            // can raise the store's map-changed event.
            tempMap.Changed += new Map.MapHandler(Builder.CoordinatorDataStore.FireMapChanged);

            try
            {
                // An Id of -1 marks the map as not yet stored.
                tempMap.Id = -1;

                //MAPID - this Id is Parsed because we need to knwo what folder to place it in 
                string folderId = itemNode.Attributes["folder_id"].Value;
                int mapId = -1;
                // On failure, TryParse sets mapId to 0, not -1. The check below therefore still
                // runs and puts the map under folder -1, which is the mapping of file id 0.
                if (!Int32.TryParse(folderId, out mapId))
                {
                    message += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), folderId);
                }

                // Only a negative file folder id, such as -1, leaves Parent null.
                if (mapId > -1)
                {
                    tempMap.Parent = new MapFolder();
                    // Same mapping as folders: file folder 3 becomes Parent.Id -4.
                    tempMap.Parent.Id = -mapId - 1;
                }

                //TITLE
                tempMap.Title = itemNode.Attributes["map_alias"].Value;

                //Don't use the string reader because it will not handle the base 64 encoding correctly.
                //Notice no reader
                tempMap.Image = Base64StringToImage(itemNode.Attributes["map_data"].Value);
                //  Note: When an imported map is refreshed, the ImageData propery is used to refresh the Map.Image in memory.
                //        Therefore we want to ensure the ImageData property is validated before trying to use it
                tempMap.ImageData = Map.ImageToByteArray(tempMap.Image);

                //MARKERS - This must be done after any image related processing to ensure the marker coordinates beind imported are rendered correctly
                CreateMarkersFromXml(tempMap, itemNode.Attributes["map_markers"].Value);
            }
            catch (Exception ex0)
            {
                // Any parse failure replaces earlier messages with only the exception text. The
                // map is still added, partly filled.
                message = ex0.Message;
            }

            //precheck - TITLE
            //================================================================
            if (Builder.CoordinatorDataStore.MapTitleExists(tempMap))
            {
                message += CoordinatorText.GetText(TextId.AddressBookMapImportAlreadyExists);
            }

            var item = new AddressBookMapInfo(tempMap, message);
            _mapsImported.Add(item);
        }



        /// <summary>
        /// Sets the Markers in a map, we use this rather then the Map.SetXml()
        /// because we have different IdReferences when loading from external store (address book)
        /// </summary>
        /// <param name="map">The Map we are adding the Markers too</param>
        /// <param name="markerXml">The MarkerXml extracted from the file, or the database</param>
        private void CreateMarkersFromXml(Map map, string markerXml)
        {
            // Reads marker XML into the map's marker collection. Ids in this XML refer to entities
            // in the exported file, not to the store.
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            // A null markerXml throws in StringReader. Empty text throws on Load. Either one
            // reaches the caller's catch and becomes the map's error message.
            using (StringReader stringReader = new StringReader(markerXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            //<map type="1">
            // <marker id="0" type="2" displayText="-" displayColor="#000000"  >
            //      <location x="800" y="400" />
            //      <device id="226" />
            //      <camera id="2" />
            //  </marker>
            //</map>

            XmlNode mapRoot = xmlDoc.FirstChild;
            if (mapRoot == null)
            {
                return;
            }

            map.Markers.FromXml(mapRoot);
        }


        /// <summary>
        /// Updates the parent folder id in map folders and maps since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the map or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the map or folder now has</param>
        public void AdjustMapFolderIds(int oldFolderId, int newFolderId)
        {
            // Moves every folder and item that refers to oldFolderId over to newFolderId. This
            // must run before the items are saved, or they will point at placeholder ids.
            foreach (AddressBookMapFolderInfo mapFolderInfo in _mapFoldersImported)
            {
                // A folder's own id and its parent id are matched separately, so one call can
                // rename a folder and reparent its children.
                if (mapFolderInfo.MapFolder.Id == oldFolderId)
                {
                    mapFolderInfo.MapFolder.Id = newFolderId;
                }

                // A root-level folder gets an empty parent object so the comparison below cannot
                // throw. After this, Parent is never null for items in these lists.
                if (mapFolderInfo.MapFolder.Parent == null)
                {
                    mapFolderInfo.MapFolder.Parent = new MapFolder();
                }

                if (mapFolderInfo.MapFolder.Parent.Id == oldFolderId)
                {
                    mapFolderInfo.MapFolder.Parent.Id = newFolderId;
                }
            }

            // Maps only carry a parent reference, so only that reference is checked.
            foreach (AddressBookMapInfo mapInfo in _mapsImported)
            {
                if (mapInfo.MapImport.Parent == null)
                {
                    mapInfo.MapImport.Parent = new MapFolder();
                }

                if (mapInfo.MapImport.Parent.Id == oldFolderId)
                {
                    mapInfo.MapImport.Parent.Id = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of maps successfully imported
        /// </summary>
        public int MapsImportedSuccessfully
        {
            get
            {
                int count = 0;
                // A map counts as a success only if its error text is null or empty. Successes
                // plus errors always equal the number of maps.
                foreach (var map in _mapsImported)
                {
                    if (string.IsNullOrEmpty(map.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of maps with errors imported
        /// </summary>
        public int MapsImportedError
        {
            get
            {
                int count = 0;
                foreach (var map in _mapsImported)
                {
                    if (!string.IsNullOrEmpty(map.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        private int MapFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var mapFolder in _mapFoldersImported)
                {
                    if (!string.IsNullOrEmpty(mapFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }



        /// <summary>
        /// Imports all the website items
        /// </summary>
        /// <param name="itemNode">The itemNodes from the flyout</param>
        private void ImportWebsiteNode(XmlElement itemNode)
        {
            string message = string.Empty;

            Website tempWebsite = new Website();

            try
            {
                tempWebsite.Id = -1;

                //website ID - this Id is Parsed because we need to knwo what folder to place it in 
                string folderId = itemNode.Attributes["folder_id"].Value;
                // On parse failure, websiteId becomes 0 and the website goes under folder -1, the
                // same as with maps.
                int websiteId = -1;
                if (!Int32.TryParse(folderId, out websiteId))
                {
                    message += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), folderId);
                }

                if (websiteId > -1)
                {
                    tempWebsite.Parent = new WebsiteFolder();
                    // File folder 2 becomes Parent.Id -3.
                    tempWebsite.Parent.Id = -websiteId - 1;
                }

                //TITLE
                tempWebsite.Title = itemNode.Attributes["mw_alias"].Value;

                //URL
                tempWebsite.Url = itemNode.Attributes["mw_url"].Value;
            }
            catch (Exception ex0)
            {
                // Replaces any folder-reset text with the exception message only.
                message = ex0.Message;
            }

            //precheck - URL
            //================================================================
            if (Builder.CoordinatorDataStore.UrlExists(tempWebsite.Url))
            {
                message += CoordinatorText.GetText(TextId.AddressBookWebsiteAlreadyExists);
            }

            var item = new AddressBookWebsiteInfo(tempWebsite, message);
            _websitesImported.Add(item);
        }

        /// <summary>
        /// Updates the parent folder id in website folders and websites since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the website or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the website or folder now has</param>
        public void AdjustWebsiteFolderIds(int oldFolderId, int newFolderId)
        {
            // Same remap as for map folders: own id, then parent id, then each website's parent.
            foreach (AddressBookWebsiteFolderInfo websiteFolderInfo in _websiteFoldersImported)
            {
                if (websiteFolderInfo.websiteFolder.Id == oldFolderId)
                {
                    websiteFolderInfo.websiteFolder.Id = newFolderId;
                }

                // Gives root-level folders an empty parent so the Id comparison is safe.
                if (websiteFolderInfo.websiteFolder.Parent == null)
                {
                    websiteFolderInfo.websiteFolder.Parent = new WebsiteFolder();
                }

                if (websiteFolderInfo.websiteFolder.Parent.Id == oldFolderId)
                {
                    websiteFolderInfo.websiteFolder.Parent.Id = newFolderId;
                }
            }

            foreach (AddressBookWebsiteInfo websiteInfo in _websitesImported)
            {
                if (websiteInfo.website.Parent == null)
                {
                    websiteInfo.website.Parent = new WebsiteFolder();
                }

                if (websiteInfo.website.Parent.Id == oldFolderId)
                {
                    websiteInfo.website.Parent.Id = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of websites successfully imported
        /// </summary>
        public int WebsitesImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var website in _websitesImported)
                {
                    if (string.IsNullOrEmpty(website.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of websites with errors imported
        /// </summary>
        public int WebsitesImportedError
        {
            get
            {
                int count = 0;
                foreach (var website in _websitesImported)
                {
                    if (!string.IsNullOrEmpty(website.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        private int WebsiteFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var websiteFolder in _websiteFoldersImported)
                {
                    if (!string.IsNullOrEmpty(websiteFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Imports an access control panel 
        /// </summary>
        /// <param name="itemNode">The xml data from the bookmarks file</param>
        private void ImportAccessControlPanelNode(XmlElement itemNode)
        {
            var error = string.Empty;
            //FolderID
            int folderId = -1;
            // Missing attributes throw here, outside any try, and this ends the whole file import.
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
            {
                // A failed parse resets to file folder 1, so the panel goes under folder -2.
                folderId = 1;
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            IPAddress address = null;
            string addressAsString = string.Empty;
            if (!IPAddress.TryParse(itemNode.Attributes["device_hostname"].Value, out address))
            {
                addressAsString = itemNode.Attributes["device_hostname"].Value;
                string hostname = addressAsString;
                if (addressAsString.Contains(AddressBookNodeIndicator.AddressBookStringPort))
                {
                    // Strips the last port marker and what follows it, only for validating the
                    // host.
                    hostname = addressAsString.Substring(0, addressAsString.LastIndexOf(AddressBookNodeIndicator.AddressBookStringPort));
                }

                if (Uri.CheckHostName(hostname) == UriHostNameType.Unknown)
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDeviceAddressNotAnIPAddressAndInvalidHostName);
                }
            }


            int port = 0;
            if (!Int32.TryParse(itemNode.Attributes["device_httpport"].Value, out port))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicePortNumberNotValid);
            }

            var macAddress = itemNode.Attributes["device_mac_address"].Value;

            var tempPanel = new AccessControlPanel();
            tempPanel.Id = -1;

            // Always true here, since folderId is either parsed or set to 1, unless the file holds
            // a negative id.
            if (folderId > -1)
            {
                tempPanel.Folder = new AccessControlPanelFolder();
                tempPanel.Folder.Id = -folderId - 1;
            }

            tempPanel.Title = itemNode.Attributes["mw_alias"].Value;
            tempPanel.Model = itemNode.Attributes["device_category"].Value;
            // Every imported panel gets the same type, because the file does not carry one.
            tempPanel.Type = AccessControlPanelType.Ac2000Wf; //default to Vanderbilt just like the UI Add Wizard does.
            tempPanel.Address = (address != null) ? address.ToString() : addressAsString;
            tempPanel.Port = port;
            // SSL is implied by port 443 and by nothing else. A panel exported on another HTTPS
            // port comes in without SSL.
            tempPanel.UseSsl = tempPanel.Port == 443;  //same as what the uI wizard does
            tempPanel.UserName = itemNode.Attributes["device_user"].Value;
            // Same encoding as for devices: Base64 of UTF-16LE. Bad Base64 throws and ends the
            // import.
            byte[] encodedDataAsBytes = Convert.FromBase64String(itemNode.Attributes["device_password"].Value);
            tempPanel.Password = Encoding.Unicode.GetString(encodedDataAsBytes);
            // These values are placeholders until the panel is polled.
            tempPanel.SerialNumber = Utility.NotAvailable; //not available until polled
            tempPanel.FirmwareVersion = Utility.NotAvailable;//not available until polled
            tempPanel.Manufacturer = Builder.ManufacturerTitle;

            // PhysicalAddress.Parse in .NET Framework accepts only upper-case hex digits, so the
            // text is upper-cased first. An empty value becomes PhysicalAddress.None. A malformed
            // value throws FormatException and ends the import.
            tempPanel.MacAddress = string.IsNullOrEmpty(macAddress) ? PhysicalAddress.None : PhysicalAddress.Parse(macAddress.ToUpper());

            //Check for Conflicts
            if (Builder.CoordinatorDataStore.PanelGetByAddressAndPort(tempPanel, tempPanel.Address, port) != null)
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookNetworkSwitchIPAddressExists), tempPanel.Address, port, tempPanel.Title);
            }

            var item = new AddressBookAccessControlPanelInfo(tempPanel, error);
            // The panel id from the file is kept as text so its related resources can be matched
            // later.
            item.AccessControlPanelId = itemNode.Attributes["device_id"].Value;

            _panelsImported.Add(item);
        }

        /// <summary>
        /// Updates the parent folder id in control panel folders and control panels since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the control panel or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the control panel or folder now has</param>
        public void AdjustAccessControlPanelFolderIds(int oldFolderId, int newFolderId)
        {
            // Same remap pattern: folder ids first, then each panel's Folder, which is filled in
            // if it is null.
            foreach (AddressBookAccessControlPanelFolderInfo panelFolderInfo in _panelFoldersImported)
            {
                if (panelFolderInfo.ControlPanelFolder.Id == oldFolderId)
                {
                    panelFolderInfo.ControlPanelFolder.Id = newFolderId;
                }

                if (panelFolderInfo.ControlPanelFolder.Parent == null)
                {
                    panelFolderInfo.ControlPanelFolder.Parent = new AccessControlPanelFolder();
                }

                if (panelFolderInfo.ControlPanelFolder.Parent.Id == oldFolderId)
                {
                    panelFolderInfo.ControlPanelFolder.Parent.Id = newFolderId;
                }
            }

            foreach (AddressBookAccessControlPanelInfo panelInfo in _panelsImported)
            {
                if (panelInfo.ControlPanel.Folder == null)
                {
                    panelInfo.ControlPanel.Folder = new AccessControlPanelFolder();
                }

                if (panelInfo.ControlPanel.Folder.Id == oldFolderId)
                {
                    panelInfo.ControlPanel.Folder.Id = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of access control panels successfully imported
        /// </summary>
        public int AccessControlPanelsImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var panel in _panelsImported)
                {
                    if (string.IsNullOrEmpty(panel.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of access control panels with errors imported
        /// </summary>
        public int AccessControlPanelsImportedError
        {
            get
            {
                int count = 0;
                foreach (var panel in _panelsImported)
                {
                    if (!string.IsNullOrEmpty(panel.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        private int AccessControlPanelFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var panelFolder in _panelFoldersImported)
                {
                    if (!string.IsNullOrEmpty(panelFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Gets a list of camera ids from the camera id xml
        /// </summary>
        /// <param name="cameraIdsXml">The xml string with the camera ids</param>
        /// <returns>List of camera ids</returns>
        public List<int> GetCameraIdList(string cameraIdsXml)
        {
            List<int> cameraIds = new List<int>();

            // Null or empty input returns an empty list, not an exception.
            if (string.IsNullOrEmpty(cameraIdsXml))
            {
                return cameraIds;
            }


            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            using (StringReader stringReader = new StringReader(cameraIdsXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//camera-id"))
            {
                int cameraId = -1;
                // Reads the element text, unlike CameraIdsFromXml, which reads attributes.
                // Non-numeric entries are skipped without any error.
                if (int.TryParse(childNode.InnerText, out cameraId))
                {
                    cameraIds.Add(cameraId);
                }
            }

            return cameraIds;
        }


        /// <summary>
        /// Gets a list of network switch port ids for each device
        /// </summary>
        /// <param name="networkSwitchPortIdsXml">The xml string with the network switch port ids</param>
        /// <returns>Dictionary of network switch Port ids.  Dictionary Key: Device Id, Value: List<int> port ids</returns>
        public Dictionary<int, List<int>> GetNetworkSwitchPortIdList(string networkSwitchPortIdsXml)
        {
            // Groups port ids by switch id. For example, entries (7,1), (7,2), (9,4) give
            // {7:[1,2], 9:[4]}.
            Dictionary<int, List<int>> networkSwitchPortIds = new Dictionary<int, List<int>>();

            if (string.IsNullOrEmpty(networkSwitchPortIdsXml))
            {
                return networkSwitchPortIds;
            }
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            using (StringReader stringReader = new StringReader(networkSwitchPortIdsXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//networkswitchport-id"))
            {
                if (childNode != null)
                {
                    // A missing attribute or a non-integer value throws, and no partial result is
                    // returned.
                    var deviceId = int.Parse(childNode.Attributes["networkswitch-id"].Value);
                    var portId = int.Parse(childNode.Attributes["networkswitchport-id"].Value);
                    if (!networkSwitchPortIds.ContainsKey(deviceId))
                    {
                        networkSwitchPortIds.Add(deviceId, new List<int> { portId });
                    }
                    else
                    {
                        // The list in the dictionary is changed in place. Putting it back under
                        // the same key has no extra effect.
                        var portIds = new List<int>();
                        portIds = networkSwitchPortIds[deviceId];
                        portIds.Add(portId);
                        networkSwitchPortIds[deviceId] = portIds;
                    }
                }
            }

            return networkSwitchPortIds;
        }

        /// <summary>
        /// Gets a list of access control panel door ids for each panel
        /// </summary>
        /// <param name="accessControlDoorIdsXml">The xml string with the access control door ids</param>
        /// <returns>Dictionary of access control door ids.  Dictionary Key: Panel Id, Value: List<int> door ids</returns>
        public Dictionary<int, List<int>> GetAccessControlDoorIdList(string accessControlDoorIdsXml)
        {
            // Groups door ids by panel id, in file order. Duplicate door ids stay in the list.
            Dictionary<int, List<int>> accessControlDoorIds = new Dictionary<int, List<int>>();

            if (string.IsNullOrEmpty(accessControlDoorIdsXml))
            {
                return accessControlDoorIds;
            }
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            using (StringReader stringReader = new StringReader(accessControlDoorIdsXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//accesscontroldoor-id"))
            {
                if (childNode != null)
                {
                    // Both attributes are required integers; anything else throws.
                    var panelId = int.Parse(childNode.Attributes["accesscontrolpanel-id"].Value);
                    var doorId = int.Parse(childNode.Attributes["accesscontroldoor-id"].Value);
                    if (!accessControlDoorIds.ContainsKey(panelId))
                    {
                        accessControlDoorIds.Add(panelId, new List<int> { doorId });
                    }
                    else
                    {
                        var doorIds = new List<int>();
                        doorIds = accessControlDoorIds[panelId];
                        doorIds.Add(doorId);
                        accessControlDoorIds[panelId] = doorIds;
                    }
                }
            }

            return accessControlDoorIds;
        }


        /// <summary>
        /// Gets a list of intrusion area ids for each intrusion panel
        /// </summary>
        /// <param name="intrusionAreaIdsXml">The xml string with the intrusion area ids</param>
        /// <returns>Dictionary of intrusion area ids.  Dictionary Key: Panel Id, Value: List<int> area ids</returns>
        public Dictionary<int, List<int>> GetIntrusionAreaIdList(string intrusionAreaIdsXml)
        {
            // Groups area ids by intrusion panel id. For example, (3,10), (3,11) give {3:[10,11]}.
            Dictionary<int, List<int>> intrusionAreaIds = new Dictionary<int, List<int>>();

            if (string.IsNullOrEmpty(intrusionAreaIdsXml))
            {
                return intrusionAreaIds;
            }
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            using (StringReader stringReader = new StringReader(intrusionAreaIdsXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//intrusionarea-id"))
            {
                if (childNode != null)
                {
                    var panelId = int.Parse(childNode.Attributes["intrusionpanel-id"].Value);
                    var areaId = int.Parse(childNode.Attributes["intrusionarea-id"].Value);
                    if (!intrusionAreaIds.ContainsKey(panelId))
                    {
                        intrusionAreaIds.Add(panelId, new List<int> { areaId });
                    }
                    else
                    {
                        var areaIds = new List<int>();
                        areaIds = intrusionAreaIds[panelId];
                        areaIds.Add(areaId);
                        intrusionAreaIds[panelId] = areaIds;
                    }
                }
            }

            return intrusionAreaIds;
        }

        /// <summary>
        /// Gets a list of scene view ids for each device
        /// </summary>
        /// <param name="sceneViewIdsXml">The xml string with the scene view ids</param>
        /// <returns>Dictionary of scene view ids.  Dictionary Key: Device Id, Value: List<int> view ids</returns>
        public Dictionary<int, List<int>> GetSceneViewIdList(string sceneViewIdsXml)
        {
            // The key comes from the "sceneview-id" attribute and the values from "camera-id".
            Dictionary<int, List<int>> sceneViewIds = new Dictionary<int, List<int>>();

            if (string.IsNullOrEmpty(sceneViewIdsXml))
            {
                return sceneViewIds;
            }

            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            using (StringReader stringReader = new StringReader(sceneViewIdsXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//sceneview-id"))
            {
                if (childNode != null)
                {
                    var deviceId = int.Parse(childNode.Attributes["sceneview-id"].Value);
                    var viewId = int.Parse(childNode.Attributes["camera-id"].Value);
                    if (!sceneViewIds.ContainsKey(deviceId))
                    {
                        sceneViewIds.Add(deviceId, new List<int> { viewId });
                    }
                    else
                    {
                        var viewIds = new List<int>();
                        viewIds = sceneViewIds[deviceId];
                        viewIds.Add(viewId);
                        sceneViewIds[deviceId] = viewIds;
                    }
                }
            }
            return sceneViewIds;
        }

        /// <summary>
        /// Gets a list of intrusion digital output ids for each device
        /// </summary>
        /// <param name="digitalOutputIdsXml">The xml string with the intrusion digital output ids</param>
        /// <returns>Dictionary of digital output ids.  Dictionary Key: Device Id, Value: List<int> digital output ids</returns>
        public Dictionary<int, List<int>> GetDigitalOutputIdList(string digitalOutputIdsXml)
        {
            // Groups digital output ids by the owning device id taken from "device-id".
            Dictionary<int, List<int>> digitalOutputIds = new Dictionary<int, List<int>>();

            if (string.IsNullOrEmpty(digitalOutputIdsXml))
            {
                return digitalOutputIds;
            }
            XmlDocument xmlDoc = new XmlDocument();

            xmlDoc.XmlResolver = null;

            using (StringReader stringReader = new StringReader(digitalOutputIdsXml))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//digitaloutput-id"))
            {
                if (childNode != null)
                {
                    var controllerId = int.Parse(childNode.Attributes["device-id"].Value);
                    var outputId = int.Parse(childNode.Attributes["digitaloutput-id"].Value);
                    if (!digitalOutputIds.ContainsKey(controllerId))
                    {
                        digitalOutputIds.Add(controllerId, new List<int> { outputId });
                    }
                    else
                    {
                        var outputIds = new List<int>();
                        outputIds = digitalOutputIds[controllerId];
                        outputIds.Add(outputId);
                        digitalOutputIds[controllerId] = outputIds;
                    }
                }
            }

            return digitalOutputIds;
        }

        /// <summary>
        /// Imports all the LogicalView items
        /// </summary>
        /// <param name="itemNode">The itemNodes from the flyout</param>
        private void ImportLogicalViewNode(XmlElement itemNode)
        {
            // Each resource list starts out empty, so when parsing fails the item still carries
            // empty lists rather than nulls.
            string message = string.Empty;

            LogicalView tempView = new LogicalView();
            List<int> cameraIdList = new List<int>();
            Dictionary<int, List<int>> accessControlDoorIdList = new Dictionary<int,List<int>>();
            Dictionary<int, List<int>> intrusionAreaIdList = new Dictionary<int,List<int>>();
            Dictionary<int, List<int>> networkSwitchPortIdList = new Dictionary<int,List<int>>();
            Dictionary<int, List<int>> sceneViewIdList = new Dictionary<int,List<int>>();
            Dictionary<int, List<int>> digitalOutputIdList = new Dictionary<int,List<int>>();

            try
            {
                tempView.Id = -1;

                //VIEWID - this Id is Parsed because we need to knwo what folder to place it in 
                string folderId = itemNode.Attributes["folder_id"].Value;
                int viewId = -1;
                // On failure, viewId becomes 0, and the view goes under folder -1.
                if (!Int32.TryParse(folderId, out viewId))
                {
                    message += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), folderId);
                }

                if (viewId > -1)
                {
                    tempView.Parent = new LogicalViewFolder();
                    // Logical views use FolderId rather than Id for the same -id - 1 mapping.
                    tempView.Parent.FolderId = -viewId - 1;
                }

                //TITLE
                tempView.Title = itemNode.Attributes["view_alias"].Value;
 
                //CameraId list is a delimited list of cameraIds from the view.                
                //parse it out to a list of int
                string cameraIdData = itemNode.Attributes["camera_id_list"].Value;
                // Any of these attributes being missing throws inside the try. The message is then
                // replaced by the exception text, and the lists parsed up to that point are kept.
                if (!string.IsNullOrEmpty(cameraIdData))
                {
                    cameraIdList = GetCameraIdList(cameraIdData);              
                }

                //AccessControlDoorId list is a delimited list of access control door ids from the view.                
                //parse it out to a list of int
                string accessControlDoorIdData = itemNode.Attributes["accesscontroldoor_id_list"].Value;
                if (!string.IsNullOrEmpty(accessControlDoorIdData))
                {
                    accessControlDoorIdList = GetAccessControlDoorIdList(accessControlDoorIdData);              
                }
                
                //IntrusionAreaId list is a delimited list of intrusion panel areaIds from the view.                
                //parse it out to a list of int
                string intrusionAreaIdData = itemNode.Attributes["intrusionarea_id_list"].Value;
                if (!string.IsNullOrEmpty(intrusionAreaIdData))
                {
                    intrusionAreaIdList = GetIntrusionAreaIdList(intrusionAreaIdData);              
                }

                string networkSwitchPortIdData = itemNode.Attributes["networkswitchport_id_list"].Value;
                if (!string.IsNullOrEmpty(networkSwitchPortIdData))
                {
                    networkSwitchPortIdList = GetNetworkSwitchPortIdList(networkSwitchPortIdData);              
                }

                //SceneView list is a delimited list of Scene Ids.
                //parse it out to a list of int
                string sceneViewIdData = itemNode.Attributes["sceneview_id_list"].Value;
                if (!string.IsNullOrEmpty(sceneViewIdData))
                {
                    sceneViewIdList = GetSceneViewIdList(sceneViewIdData);              
                }

                //DigitalOutput list is a delimited list of digital output ids from the intrusion controller.
                //parse it out to a list of int
                string digitalOutputIdData=itemNode.Attributes["digitalouput_id_list"].Value;
                if (!string.IsNullOrEmpty(digitalOutputIdData))
                {
                    digitalOutputIdList = GetDigitalOutputIdList(digitalOutputIdData);              
                }

            }
            catch (Exception ex0)
            {
                // Replaces any folder-reset text. The view is still added with whatever was parsed
                // before the failure.
                message = ex0.Message;
            }

            //precheck - TITLE
            //================================================================
            if (Builder.CoordinatorDataStore.LogicalViewExist(tempView.Title))
            {
                message += CoordinatorText.GetText(TextId.AddressBookLogicalViewImportAlreadyExists);
            }

            // The camera list goes to the constructor; the other lists are set afterwards.
            var item = new AddressBookLogicalViewInfo(tempView, cameraIdList, message);
            item.NetworkSwitchPortIdList = networkSwitchPortIdList;
            item.SceneViewIdList = sceneViewIdList;
            item.IntrusionAreaIdList = intrusionAreaIdList;
            item.AccessControlDoorIdList = accessControlDoorIdList;
            item.DigitalOutputIdList = digitalOutputIdList;
            _lviewsImported.Add(item);
        }

        /// <summary>
        /// Updates the parent folder id in logical view folders and logical views since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the logical view or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the logical view or folder now has</param>
        public void AdjustLogicalViewFolderIds(int oldFolderId, int newFolderId)
        {
            // Same remap pattern, using FolderId on both the folders and the views.
            foreach (AddressBookLogicalViewFolderInfo viewFolderInfo in _lviewFoldersImported)
            {
                if (viewFolderInfo.ViewFolder.FolderId == oldFolderId)
                {
                    viewFolderInfo.ViewFolder.FolderId = newFolderId;
                }

                if (viewFolderInfo.ViewFolder.Parent == null)
                {
                    viewFolderInfo.ViewFolder.Parent = new LogicalViewFolder();
                }

                if (viewFolderInfo.ViewFolder.Parent.FolderId == oldFolderId)
                {
                    viewFolderInfo.ViewFolder.Parent.FolderId = newFolderId;
                }
            }

            foreach (AddressBookLogicalViewInfo viewInfo in _lviewsImported)
            {
                if (viewInfo.View.Parent == null)
                {
                    viewInfo.View.Parent = new LogicalViewFolder();
                }

                if (viewInfo.View.Parent.FolderId == oldFolderId)
                {
                    viewInfo.View.Parent.FolderId = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of logical views successfully imported
        /// </summary>
        public int LogicalViewsImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var view in _lviewsImported)
                {
                    if (string.IsNullOrEmpty(view.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of logical views with errors imported
        /// </summary>
        public int LogicalViewsImportedError
        {
            get
            {
                int count = 0;
                foreach (var view in _lviewsImported)
                {
                    if (!string.IsNullOrEmpty(view.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        private int LogicalViewFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var viewFolder in _lviewFoldersImported)
                {
                    if (!string.IsNullOrEmpty(viewFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Imports all the Intrusion Panel items
        /// </summary>
        /// <param name="itemNode">The itemNodes from the flyout</param>
        private void ImportIntrusionPanelNode(XmlElement itemNode)
        {
            var error = string.Empty;
            //FolderID
            int folderId = -1;
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
            {
                // A failed parse puts the panel under folder -2.
                folderId = 1;
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            IPAddress address = null;
            string addressAsString = string.Empty;
            if (!IPAddress.TryParse(itemNode.Attributes["device_hostname"].Value, out address))
            {
                addressAsString = itemNode.Attributes["device_hostname"].Value;
                string hostname = addressAsString;
                if (addressAsString.Contains(AddressBookNodeIndicator.AddressBookStringPort))
                {
                    hostname = addressAsString.Substring(0, addressAsString.LastIndexOf(AddressBookNodeIndicator.AddressBookStringPort));
                }

                if (Uri.CheckHostName(hostname) == UriHostNameType.Unknown)
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDeviceAddressNotAnIPAddressAndInvalidHostName);
                }
            }


            int port = 0;
            if (!Int32.TryParse(itemNode.Attributes["device_httpport"].Value, out port))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicePortNumberNotValid);
            }

            var macAddress = itemNode.Attributes["device_mac_address"].Value;

            var tempPanel = new IntrusionPanel();
            tempPanel.Id = -1;

            if (folderId > -1)
            {
                tempPanel.Folder = new IntrusionPanelFolder();
                tempPanel.Folder.Id = -folderId - 1;
            }

            tempPanel.Title = itemNode.Attributes["mw_alias"].Value;
            tempPanel.Model = itemNode.Attributes["device_category"].Value;
            tempPanel.IPAddress = (address != null) ? address.ToString() : addressAsString;
            tempPanel.Port = port;
            // SSL is implied by port 443 and by nothing else.
            tempPanel.UseSsl = tempPanel.Port == 443;  //same as what the uI wizard does
            tempPanel.UserName = itemNode.Attributes["device_user"].Value;
            byte[] encodedDataAsBytes = Convert.FromBase64String(itemNode.Attributes["device_password"].Value);
            tempPanel.Password = Encoding.Unicode.GetString(encodedDataAsBytes);
            // The serial number is taken from the file as it is, not replaced with a placeholder
            // as access-control panels are.
            tempPanel.SerialNumber = itemNode.Attributes["controller_serialnumber"].Value; //not available until polled in most cases except iSec where its available
            // Upper-casing is needed for Parse in .NET Framework. Empty becomes None, and
            // malformed text throws and ends the import.
            tempPanel.MacAddress = string.IsNullOrEmpty(macAddress) ? PhysicalAddress.None : PhysicalAddress.Parse(macAddress.ToUpper());
            //Fix for iSec
            tempPanel.Settings = (itemNode.Attributes["3.12_settings"] == null) ? string.Empty : itemNode.Attributes["3.12_settings"].Value;

            //Check for Conflicts
            if (Builder.CoordinatorDataStore.IntrusionPanelGetByAddressAndPort(tempPanel, tempPanel.IPAddress, port) != null)
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookIntrusionPanelAddressExists), tempPanel.IPAddress);
            }

            var item = new AddressBookIntrusionPanelInfo(tempPanel, error);
            item.IntrusionPanelId = itemNode.Attributes["device_id"].Value;

            _intrusionPanelsImported.Add(item);
        }

        /// <summary>
        /// Updates the parent folder id in Intrusion panel folders and intrusion panels since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the control panel or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the control panel or folder now has</param>
        public void AdjustIntrusionPanelFolderIds(int oldFolderId, int newFolderId)
        {
            // Same remap pattern for intrusion folders and panel Folder references.
            foreach (AddressBookIntrusionPanelFolderInfo panelFolderInfo in _intrusionFoldersImported)
            {
                if (panelFolderInfo.IntrusionPanelFolder.Id == oldFolderId)
                {
                    panelFolderInfo.IntrusionPanelFolder.Id = newFolderId;
                }

                if (panelFolderInfo.IntrusionPanelFolder.Parent == null)
                {
                    panelFolderInfo.IntrusionPanelFolder.Parent = new IntrusionPanelFolder();
                }

                if (panelFolderInfo.IntrusionPanelFolder.Parent.Id == oldFolderId)
                {
                    panelFolderInfo.IntrusionPanelFolder.Parent.Id = newFolderId;
                }
            }

            foreach (AddressBookIntrusionPanelInfo panelInfo in _intrusionPanelsImported)
            {
                if (panelInfo.IntrusionPanel.Folder == null)
                {
                    panelInfo.IntrusionPanel.Folder = new IntrusionPanelFolder();
                }

                if (panelInfo.IntrusionPanel.Folder.Id == oldFolderId)
                {
                    panelInfo.IntrusionPanel.Folder.Id = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of intrusion panels successfully imported
        /// </summary>
        public int IntrusionPanelsImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var panel in _intrusionPanelsImported)
                {
                    if (string.IsNullOrEmpty(panel.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of intrusion panels with errors imported
        /// </summary>
        public int IntrusionPanelsImportedError
        {
            get
            {
                int count = 0;
                foreach (var panel in _intrusionPanelsImported)
                {
                    if (!string.IsNullOrEmpty(panel.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        private int IntrusionPanelFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var panelFolder in _intrusionFoldersImported)
                {
                    if (!string.IsNullOrEmpty(panelFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }


        /// <summary>
        /// Imports network switch device 
        /// </summary>
        /// <param name="itemNode">The xml data from the bookmarks file</param>
        private void ImportNetworkSwitchDeviceNode(XmlElement itemNode)
        {
            var error = string.Empty;
            //folderId 
            int folderId = -1;
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
            {
                // A failed parse puts the switch under folder -2.
                folderId = 1;
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            IPAddress address = null;
            string addressAsString = string.Empty;
            if (!IPAddress.TryParse(itemNode.Attributes["device_hostname"].Value, out address))
            {
                addressAsString = itemNode.Attributes["device_hostname"].Value;
                string hostname = addressAsString;
                if (addressAsString.Contains(AddressBookNodeIndicator.AddressBookStringPort))
                {
                    hostname = addressAsString.Substring(0, addressAsString.LastIndexOf(AddressBookNodeIndicator.AddressBookStringPort));
                }

                if (Uri.CheckHostName(hostname) == UriHostNameType.Unknown)
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDeviceAddressNotAnIPAddressAndInvalidHostName);
                }
            }


            int port = 0;
            if (!Int32.TryParse(itemNode.Attributes["device_httpport"].Value, out port))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicePortNumberNotValid);
            }

            var macAddress = itemNode.Attributes["device_mac_address"].Value;

            var networkDevice = new NetworkSwitchDevice();
            networkDevice.Id = -1;

            if (folderId > -1)
            {
                networkDevice.Folder = new NetworkSwitchDeviceFolder();
                networkDevice.Folder.Id = -folderId - 1;
            }

            networkDevice.Title = itemNode.Attributes["mw_alias"].Value;
            networkDevice.Model = itemNode.Attributes["device_category"].Value;
            networkDevice.IPAddress = (address != null) ? address.ToString() : addressAsString;
            networkDevice.Port = port;
            // SSL is implied by port 443 and by nothing else.
            networkDevice.UseSSL = networkDevice.Port == 443;  //same as what the uI wizard does
            networkDevice.UserName = itemNode.Attributes["device_user"].Value;
            byte[] encodedDataAsBytes = Convert.FromBase64String(itemNode.Attributes["device_password"].Value);
            networkDevice.Password = Encoding.Unicode.GetString(encodedDataAsBytes);
            // Same MAC handling as the panels: upper-case before Parse, and empty becomes None.
            networkDevice.MacAddress = string.IsNullOrEmpty(macAddress) ? PhysicalAddress.None : PhysicalAddress.Parse(macAddress.ToUpper());

            //Check for Conflicts
            if (Builder.CoordinatorDataStore.NetworkSwitchDeviceGetByAddressAndPort(networkDevice, networkDevice.IPAddress, networkDevice.Port) != null)
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookNetworkSwitchIPAddressExists), networkDevice.IPAddress, networkDevice.Port, networkDevice.Title);
            }

            var item = new AddressBookNetworkSwitchDeviceInfo(networkDevice, error);
            // The id from the file is kept as text so switch ports can be matched to this device
            // later.
            item.NetworkSwitchDeviceId = itemNode.Attributes["device_id"].Value;

            _networkDevicesImported.Add(item);
        }

        /// <summary>
        /// Updates the parent folder id in network switch folders and network switch device lists since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the controller folder used to have</param>
        /// <param name="newFolderId">The parent folder id the controller folder now has</param>
        public void AdjustNetworkSwitchFolderIds(int oldFolderId, int newFolderId)
        {
            foreach (AddressBookNetworkSwitchFolderInfo networkFolderInfo in _networkFoldersImported)
            {
                if (networkFolderInfo.NetworkSwitchFolder.Id == oldFolderId)
                {
                    networkFolderInfo.NetworkSwitchFolder.Id = newFolderId;
                }

                if (networkFolderInfo.NetworkSwitchFolder.Parent == null)
                {
                    networkFolderInfo.NetworkSwitchFolder.Parent = new NetworkSwitchDeviceFolder();
                }

                if (networkFolderInfo.NetworkSwitchFolder.Parent.Id == oldFolderId)
                {
                    networkFolderInfo.NetworkSwitchFolder.Parent.Id = newFolderId;
                }
            }

            foreach (AddressBookNetworkSwitchDeviceInfo networkDeviceInfo in _networkDevicesImported)
            {
                if (networkDeviceInfo.NetworkDevice.Folder == null)
                {
                    networkDeviceInfo.NetworkDevice.Folder = new NetworkSwitchDeviceFolder();
                }

                if (networkDeviceInfo.NetworkDevice.Folder.Id == oldFolderId)
                {
                    networkDeviceInfo.NetworkDevice.Folder.Id = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of network switch devices successfully imported
        /// </summary>
        public int NetworkSwitchDevicesImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var networkDevice in _networkDevicesImported)
                {
                    if (string.IsNullOrEmpty(networkDevice.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of network switch devices with errors imported
        /// </summary>
        public int NetworkSwitchDevicesImportedError
        {
            get
            {
                int count = 0;
                foreach (var networkDevice in _networkDevicesImported)
                {
                    if (!string.IsNullOrEmpty(networkDevice.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
        private int NetworkSwitchFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var networkDeviceFolder in _networkFoldersImported)
                {
                    if (!string.IsNullOrEmpty(networkDeviceFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Imports decoders and their resources
        /// </summary>
        /// <param name="itemNode">The xml bookmark node</param>
        private void ImportDecoderNode(XmlElement itemNode)
        {
            var error = string.Empty;
            //FolderID
            int folderId = -1;
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
            {
                // A failed parse gives ParentFolderId -2.
                folderId = 1;
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            DeviceType type;
            // On failure, type becomes default(DeviceType), and the decoder is still built using
            // it.
            if (!Enum.TryParse<DeviceType>(itemNode.Attributes["device_category"].Value, out type))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceTypeNotValid), itemNode.Attributes["device_category"].Value);
            }

            IPAddress address = null;
            string addressAsString = string.Empty;
            if (!IPAddress.TryParse(itemNode.Attributes["device_hostname"].Value, out address))
            {
                addressAsString = itemNode.Attributes["device_hostname"].Value;
                string hostname = addressAsString;
                if (addressAsString.Contains(AddressBookNodeIndicator.AddressBookStringPort))
                {
                    hostname = addressAsString.Substring(0, addressAsString.LastIndexOf(AddressBookNodeIndicator.AddressBookStringPort));
                }
                if (Uri.CheckHostName(hostname) == UriHostNameType.Unknown)
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDeviceAddressNotAnIPAddressAndInvalidHostName);
                }
            }


            int port = 0;
            if (!Int32.TryParse(itemNode.Attributes["device_httpport"].Value, out port))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicePortNumberNotValid);
            }
                        
            var tempDevice = new EvsaNia.Decoder();
            tempDevice.Tag = new DeviceInfo();
            tempDevice.Type = type;
            tempDevice.Title = itemNode.Attributes["device_alias"].Value;
            tempDevice.Address = (address != null) ? address.ToString() : addressAsString;
            tempDevice.Port = port;

            //checked to ensure no entry doesn't cause errors
            tempDevice.UserName = itemNode.Attributes["device_user"].Value;
            byte[] encodedDataAsBytes = Convert.FromBase64String(itemNode.Attributes["device_password"].Value);
            tempDevice.Password = Encoding.Unicode.GetString(encodedDataAsBytes);
            // Decoders store the parent as a plain id, so file folder 4 becomes -5.
            tempDevice.ParentFolderId = -folderId - 1;
            ((DeviceInfo)tempDevice.Tag).HasValidCredentials = true;

            //Check for conflicts
            if (Builder.CoordinatorDataStore.DecoderTitleExists(tempDevice, tempDevice.Title))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceAlreadyExists), tempDevice.Title);
            }

            if (Builder.CoordinatorDataStore.DecoderAddressExists(tempDevice, tempDevice.Address, tempDevice.Port))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceAddressExists), tempDevice.Address);
            }
            var item = new AddressBookDecoderInfo(tempDevice, error);
            item.DecoderId = itemNode.Attributes["device_id"].Value;
            DecodersImported.Add(item);
        }

        /// <summary>
        /// Updates the parent folder id in Decoder folders and Decoder lists since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the decoder folder used to have</param>
        /// <param name="newFolderId">The parent folder id the decoder folder now has</param>
        public void AdjustDecoderFolderIds(int oldFolderId, int newFolderId)
        {
            foreach (AddressBookDecoderFolderInfo decoderFolderInfo in _decoderFoldersImported)
            {
                if (decoderFolderInfo.DecoderFolder.Id == oldFolderId)
                {
                    decoderFolderInfo.DecoderFolder.Id = newFolderId;
                }

                if (decoderFolderInfo.DecoderFolder.Parent == null)
                {
                    decoderFolderInfo.DecoderFolder.Parent = new DecoderFolder();
                }

                if (decoderFolderInfo.DecoderFolder.Parent.Id == oldFolderId)
                {
                    decoderFolderInfo.DecoderFolder.Parent.Id = newFolderId;
                }
            }

            // Decoders have no parent object, so only the id is compared. This is why no null
            // check is needed.
            foreach (AddressBookDecoderInfo decoderFolderInfo in _decodersImported)
            {
                if (decoderFolderInfo.DecoderImport.ParentFolderId == oldFolderId)
                {
                    decoderFolderInfo.DecoderImport.ParentFolderId = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of Decoders successfully imported
        /// </summary>
        public int DecodersImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var decoder in _decodersImported)
                {
                    if (string.IsNullOrEmpty(decoder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of Decoders with errors imported
        /// </summary>
        public int DecodersImportedError
        {
            get
            {
                int count = 0;
                foreach (var decoder in _decodersImported)
                {
                    if (!string.IsNullOrEmpty(decoder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }



        /// <summary>
        /// Imports all the folders of the given node type
        /// </summary>
        /// <param name="itemNode">The itemNodes from the flyout</param>
        /// <param name="nodeType">The type of folder node</param>
        private void ImportFolderNode(XmlElement itemNode, DirectoryNodeType nodeType)
        {
            var error = string.Empty;

            //FOLDER ID
            //================================================================
            int id = -1;
            // On failure, id is 0, so the folder gets id -1. The same happens to parentId, giving
            // parent -1. This is the same mapping as file id 0.
            if (!Int32.TryParse(itemNode.Attributes["item_id"].Value, out id))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["item_id"].Value);
            }

            // A parent id of -1 in the file is what leaves a folder at the root, because Parent
            // stays null below.
            int parentId = -1;
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out parentId))
            {
                error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            string title = itemNode.Attributes["folder_alias"].Value;

            switch (nodeType)
            {
                case DirectoryNodeType.NetworkSwitchDeviceFolder:
                    var networkFolder = new NetworkSwitchDeviceFolder();
                    // Folder 0 becomes -1 and folder 5 becomes -6. Items that use folder_id 5 map
                    // to the same -6, which keeps folders and their contents linked before any ids
                    // are assigned.
                    networkFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        networkFolder.Parent = new NetworkSwitchDeviceFolder();
                        networkFolder.Parent.Id = -parentId - 1;
                    }
                    networkFolder.Title = title;

                    var networkFolderInfo = new AddressBookNetworkSwitchFolderInfo(networkFolder, error);

                    _networkFoldersImported.Add(networkFolderInfo);
                    break;
                case DirectoryNodeType.DecoderFolder:
                    var decoderFolder = new DecoderFolder();
                    decoderFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        decoderFolder.Parent = new DecoderFolder();
                        decoderFolder.Parent.Id = -parentId - 1;
                    }
                    decoderFolder.Title = title;
                    _decoderFoldersImported.Add(new AddressBookDecoderFolderInfo(decoderFolder, error));
                    break;
                case DirectoryNodeType.PeopleCountViewFolder:
                    var pcViewFolder = new PeopleCountViewFolder();
                    pcViewFolder.FolderId = -id - 1;

                    if (parentId > -1)
                    {
                        pcViewFolder.Parent = new PeopleCountViewFolder();
                        pcViewFolder.Parent.FolderId = -parentId - 1;
                    }
                    pcViewFolder.Title = title;

                    _pcViewFoldersImported.Add(new AddressBookPeopleCountViewFolderInfo(pcViewFolder, error));
                    break;
                case DirectoryNodeType.DeviceFolder:
                    var deviceFolder = new DeviceFolder();
                    deviceFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        deviceFolder.Parent = new DeviceFolder();
                        deviceFolder.Parent.Id = -parentId - 1;
                    }
                    deviceFolder.Title = title;

                    // Device folders go to the shared base-class list, along with the element's
                    // inner text.
                    FoldersImported.Add(new AddressBookDeviceFolderInfo(deviceFolder, 0, itemNode.InnerText, error));
                    break;
                case DirectoryNodeType.MapFolder:
                    var mapFolder = new MapFolder();
                    mapFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        mapFolder.Parent = new MapFolder();
                        mapFolder.Parent.Id = -parentId - 1;
                    }
                    // Reads the same attribute as title. A missing attribute would already have
                    // thrown at line 2020.
                    mapFolder.Title = itemNode.Attributes["folder_alias"].Value;

                    var info = new AddressBookMapFolderInfo(mapFolder, error);
                    _mapFoldersImported.Add(info);

                    break;
                case DirectoryNodeType.WebsiteFolder:
                    var websiteFolder = new WebsiteFolder();
                    websiteFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        websiteFolder.Parent = new WebsiteFolder();
                        websiteFolder.Parent.Id = -parentId - 1;
                    }
                    websiteFolder.Title = itemNode.Attributes["folder_alias"].Value;
                    var websiteFolderInfo = new AddressBookWebsiteFolderInfo(websiteFolder, error);
                    _websiteFoldersImported.Add(websiteFolderInfo);

                    break;
                case DirectoryNodeType.AccsessControlPanelFolder:
                    var panelFolder = new AccessControlPanelFolder();
                    panelFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        panelFolder.Parent = new AccessControlPanelFolder();
                        panelFolder.Parent.Id = -parentId - 1;
                    }
                    panelFolder.Title = title;

                    var panelFolderInfo = new AddressBookAccessControlPanelFolderInfo(panelFolder, error);
                    _panelFoldersImported.Add(panelFolderInfo);

                    break;
                case DirectoryNodeType.LogicalViewFolder:
                    var viewFolder = new LogicalViewFolder();
                    viewFolder.FolderId = -id - 1;

                    if (parentId > -1)
                    {
                        viewFolder.Parent = new LogicalViewFolder();
                        viewFolder.Parent.FolderId = -parentId - 1;
                    }
                    viewFolder.Title = itemNode.Attributes["folder_alias"].Value;

                    var viewFolderInfo = new AddressBookLogicalViewFolderInfo(viewFolder, error);
                    _lviewFoldersImported.Add(viewFolderInfo);

                    break;
                case DirectoryNodeType.IntrusionPanelFolder:
                    var intrusionFolder = new IntrusionPanelFolder();
                    intrusionFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        intrusionFolder.Parent = new IntrusionPanelFolder();
                        intrusionFolder.Parent.Id = -parentId - 1;
                    }
                    intrusionFolder.Title = title;

                    var intrusionFolderInfo = new AddressBookIntrusionPanelFolderInfo(intrusionFolder, error);
                    _intrusionFoldersImported.Add(intrusionFolderInfo);

                    break;
                case DirectoryNodeType.SpeakerFolder:
                    var speakerFolder = new SpeakerFolder();
                    speakerFolder.Id = -id - 1;

                    if (parentId > -1)
                    {
                        speakerFolder.Parent = new SpeakerFolder();
                        speakerFolder.Parent.Id = -parentId - 1;
                    }
                    speakerFolder.Title = title;

                    _speakerFoldersImported.Add(new AddressBookSpeakerFolderInfo(speakerFolder, error));
                    break;
            }
        }

        /// <summary>
        /// Imports PeopleCountView
        /// </summary>
        /// <param name="itemNode">The item contains the xml extended attributes of this bookmark node</param>
        private void ImportPeopleCountViewNode(XmlElement itemNode)
        {
            string message = string.Empty;

            //Folder ID
            int folderId = -1;
            // A failed parse resets to file folder 1, so the view goes under folder -2.
            if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
            {
                folderId = 1;
                message += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
            }

            PeopleCountView people = new PeopleCountView();
            people.Id = -1;

            if (folderId > -1)
            {
                people.Parent = new PeopleCountViewFolder();
                people.Parent.FolderId = -folderId - 1;
            }

            //TITLE
            people.Title = itemNode.Attributes["view_alias"].Value;
            // An imported view has its reset time set to the moment of import, not to any value
            // from the file.
            people.ResetTime=DateTime.Now; 

            string peopleCountIdlist = itemNode.Attributes["camera_id_list"].Value; // This is empty if people count has no cameras
            // A view with no cameras is still added, but as an error item.
            if (String.IsNullOrEmpty(peopleCountIdlist))
            {
                message += CoordinatorText.GetText(TextId.AddressBookDevicesHasNoResources);
            }

            //precheck - TITLE
            //================================================================
            if (Builder.CoordinatorDataStore.PeopleCountViewExist(people.Title))
            {
                message += CoordinatorText.GetText(TextId.AddressBookPeopleCountViewImportAlreadyExists);
            }
            AddressBookPeopleCountViewInfo item = new AddressBookPeopleCountViewInfo(people, message);
            // The view id and the camera list are kept as raw text for linking later.
            item.ViewId = itemNode.Attributes["view_id"].Value;
            item.cameraIdList=peopleCountIdlist;
            _peopleCountView.Add(item);
           
        }

        /// <summary>
        /// Updates the parent folder id in PeopleCountView folders and PeopleCountView since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the PeopleCountView or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the PeopleCountView or folder now has</param>
        public void AdjustPeopleCountViewFolderIds(int oldFolderId, int newFolderId)
        {
            // Same remap pattern, using FolderId on folders and views.
            foreach (AddressBookPeopleCountViewFolderInfo pcViewFolderInfo in _pcViewFoldersImported)
            {
                if (pcViewFolderInfo.PeopleCountViewFolder.FolderId == oldFolderId)
                {
                    pcViewFolderInfo.PeopleCountViewFolder.FolderId = newFolderId;
                }

                if (pcViewFolderInfo.PeopleCountViewFolder.Parent == null)
                {
                    pcViewFolderInfo.PeopleCountViewFolder.Parent = new PeopleCountViewFolder();
                }

                if (pcViewFolderInfo.PeopleCountViewFolder.Parent.FolderId == oldFolderId)
                {
                    pcViewFolderInfo.PeopleCountViewFolder.Parent.FolderId = newFolderId;
                }
            }

            foreach (AddressBookPeopleCountViewInfo pcViewInfo in _peopleCountView)
            {
                if (pcViewInfo.PeopleCountView.Parent == null)
                {
                    pcViewInfo.PeopleCountView.Parent = new PeopleCountViewFolder();
                }

                if (pcViewInfo.PeopleCountView.Parent.FolderId == oldFolderId)
                {
                    pcViewInfo.PeopleCountView.Parent.FolderId = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of PeopleCountView successfully imported
        /// </summary>
        public int PeopleCountViewImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var pcView in _peopleCountView)
                {
                    if (string.IsNullOrEmpty(pcView.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of PeopleCountView with errors imported
        /// </summary>
        public int PeopleCountViewImportedError
        {
            get
            {
                int count = 0;
                foreach (var pcView in _peopleCountView)
                {
                    if (!string.IsNullOrEmpty(pcView.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        public int PeopleCountViewFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var pcViewFolder in _pcViewFoldersImported)
                {
                    if (!string.IsNullOrEmpty(pcViewFolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Imports Speaker
        /// </summary>
        /// <param name="itemNode">The item contains the xml extended attributes of this bookmark node</param>
        private void ImportSpeakerNode(XmlElement itemNode)
        {
            string error=string.Empty;
            // Every failure in this method is caught here, including missing attributes and bad
            // Base64, so one bad speaker does not stop the rest of the file.
            try
            {
                int folderId = -1;
                if (!Int32.TryParse(itemNode.Attributes["folder_id"].Value, out folderId))
                {
                    // A failed parse resets to file folder 1, so both Folder.Id and ParentFolderId
                    // become -2.
                    folderId = 1;
                    error += string.Format(CoordinatorText.GetText(TextId.AddressBookFolderIdResetToRoot), itemNode.Attributes["folder_id"].Value);
                }
                //Speaker category DeviceType doesnt have enum DeviceType.Speaker so we use
                //here c++ mapped UniversalSpeaker value because it is last enum
                DeviceType type = DeviceType.UniversalSpeaker;
                // On failure, type becomes default(DeviceType), not the UniversalSpeaker value it
                // was initialised with.
                if (!Enum.TryParse<DeviceType>(itemNode.Attributes["device_category"].Value, out type))
                {
                    error += string.Format(CoordinatorText.GetText(TextId.AddressBookDeviceTypeNotValid), itemNode.Attributes["device_category"].Value);
                }

                IPAddress address = null;
                string addressAsString = string.Empty;
                if (!IPAddress.TryParse(itemNode.Attributes["device_hostname"].Value, out address))
                {
                    //check if device host name is valid
                    addressAsString = itemNode.Attributes["device_hostname"].Value;
                    string hostname = addressAsString;
                    if (addressAsString.Contains(AddressBookNodeIndicator.AddressBookStringPort))
                    {
                        hostname = addressAsString.Substring(0, addressAsString.LastIndexOf(AddressBookNodeIndicator.AddressBookStringPort));
                    }

                    if (Uri.CheckHostName(hostname) == UriHostNameType.Unknown)
                    {
                        error += CoordinatorText.GetText(TextId.AddressBookDeviceAddressNotAnIPAddressAndInvalidHostName);
                    }
                }

                int port = 0;
                if (!Int32.TryParse(itemNode.Attributes["device_httpport"].Value, out port))
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDevicePortNumberNotValid);
                }

                //mac
                var macAddress = itemNode.Attributes["device_mac_address"].Value;

                //firmware
                var firmwareVersion = itemNode.Attributes["device_version"].Value;

                //Uniqueid check value not null
                string uniqueId = itemNode.Attributes["device_id"].Value;
                // An empty device_id is recorded as having no resources.
                if (String.IsNullOrEmpty(uniqueId))
                {
                    error += CoordinatorText.GetText(TextId.AddressBookDevicesHasNoResources);
                }

                var tempSpeaker = new Speaker();
                if (folderId > -1)
                {
                    tempSpeaker.Folder = new SpeakerFolder();
                    tempSpeaker.Folder.Id = -folderId - 1;
                }
                //ID
                tempSpeaker.Id = Int32.Parse(itemNode.Attributes["device_id"].Value);
                tempSpeaker.Type = type;
                tempSpeaker.Title = itemNode.Attributes["device_alias"].Value;
                tempSpeaker.Address = (address != null) ? address.ToString() : addressAsString;
                tempSpeaker.Port = port;
                // Unlike the panels, the MAC is kept as upper-cased text rather than parsed. An
                // empty value becomes the not-available marker.
                tempSpeaker.MacAddress = String.IsNullOrEmpty(macAddress) ? Utility.NotAvailable : macAddress.ToUpper();
                tempSpeaker.FirmwareVersion = String.IsNullOrEmpty(firmwareVersion) ? Utility.NotAvailable : firmwareVersion;
                //get Speaker credential
                tempSpeaker.UserName = itemNode.Attributes["device_user"].Value;
                byte[] encodedDataAsBytes = Convert.FromBase64String(itemNode.Attributes["device_password"].Value);
                tempSpeaker.Settings = itemNode.Attributes["device_settings"].Value;
                tempSpeaker.DigitalOutputs = Builder.CoordinatorDataStore.GetDigitalOutputs(tempSpeaker);
                tempSpeaker.Password = Encoding.Unicode.GetString(encodedDataAsBytes);
                // Folder.Id and ParentFolderId both hold the same mapped value, file folder 3 →
                // -4. AdjustSpeakerFolderIds updates only Folder.Id.
                tempSpeaker.ParentFolderId = -folderId - 1;

                //Check for conflicts
                if (Builder.CoordinatorDataStore.SpeakerTitleExists(tempSpeaker.Title))
                {
                    error += String.Format(CoordinatorText.GetText(TextId.AddressBookSpeakerTitleExists), tempSpeaker.Title);
                }

                if (Builder.CoordinatorDataStore.SpeakerAddressExists(tempSpeaker.Address))
                {
                    error += String.Format(CoordinatorText.GetText(TextId.AddressBookSpeakerAddressExists), tempSpeaker.Address);
                }
                AddressBookSpeakerInfo item = new AddressBookSpeakerInfo(tempSpeaker, error);
                item.SpeakerId = itemNode.Attributes["device_id"].Value;
                // Only speakers that get this far are added. A speaker whose import throws never
                // appears in the list.
                SpeakersImported.Add(item);
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
        }

        /// <summary>
        /// Updates the parent folder id in Speaker folders and Speakers since the folders already added
        /// may have a new Folder Id
        /// </summary>
        /// <param name="oldFolderId">The parent folder id the Speakers or folder used to have</param>
        /// <param name="newFolderId">The parent folder id the Speakers or folder now has</param>
        public void AdjustSpeakerFolderIds(int oldFolderId, int newFolderId)
        {
            // Same remap pattern, filling in a null Folder on each speaker before comparing.
            foreach (AddressBookSpeakerFolderInfo speakerFolderInfo in _speakerFoldersImported)
            {
                if (speakerFolderInfo.SpeakerFolder.Id == oldFolderId)
                {
                    speakerFolderInfo.SpeakerFolder.Id = newFolderId;
                }

                if (speakerFolderInfo.SpeakerFolder.Parent == null)
                {
                    speakerFolderInfo.SpeakerFolder.Parent = new SpeakerFolder();
                }

                if (speakerFolderInfo.SpeakerFolder.Parent.Id == oldFolderId)
                {
                    speakerFolderInfo.SpeakerFolder.Parent.Id = newFolderId;
                }
            }

            foreach (AddressBookSpeakerInfo speakerfoInfo in _speakersImported)
            {
                if (speakerfoInfo.Speaker.Folder == null)
                {
                    speakerfoInfo.Speaker.Folder = new SpeakerFolder();
                }

                if (speakerfoInfo.Speaker.Folder.Id == oldFolderId)
                {
                    speakerfoInfo.Speaker.Folder.Id = newFolderId;
                }
            }
        }

        /// <summary>
        /// Property that counts the number of Speakers successfully imported
        /// </summary>
        public int SpeakersImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var speaker in _speakersImported)
                {
                    if (string.IsNullOrEmpty(speaker.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of Speakers with errors imported
        /// </summary>
        public int SpeakersImportedError
        {
            get
            {
                int count = 0;
                foreach (var speaker in _speakersImported)
                {
                    if (!string.IsNullOrEmpty(speaker.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of Speaker folders with errors imported
        /// </summary>
        private int SpeakerFoldersImportedError
        {
            get
            {
                int count = 0;
                foreach (var speakerfolder in _speakerFoldersImported)
                {
                    if (!string.IsNullOrEmpty(speakerfolder.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }
                
        /// <summary>
        /// Parking zones have no folder, so folder_id is never read.
        /// </summary>
        private void ImportParkingZoneNode(XmlElement itemNode)
        {
            var error = string.Empty;
            var tempParkingZone = new ParkingZone();
            // An id of -1 marks the zone as not yet stored.
            tempParkingZone.ParkingZoneId = -1;
            //TITLE
            tempParkingZone.Title = itemNode.Attributes["view_alias"].Value;

            //CameraId list is a delimited list of cameraIds from the view.                
            string cameraIdData = itemNode.Attributes["camera_id_list"].Value;
            // A zone with no cameras is still added, but as an error item.
            if (String.IsNullOrEmpty(cameraIdData))
            {
                error += CoordinatorText.GetText(TextId.AddressBookDevicesHasNoResources);
            }

            //precheck - TITLE
            //================================================================
            if (Builder.CoordinatorDataStore.ParkingZoneExist(tempParkingZone.Title))
            {
                error += CoordinatorText.GetText(TextId.AddressBookParkingZoneImportAlreadyExists);
            }
            var item = new AddressBookParkingZoneInfo(tempParkingZone, error);
            item.ViewId = itemNode.Attributes["view_id"].Value;
            // The camera list is kept as raw text. ParkingCameraIdFromXml can parse it later.
            item.parkingCameraIdList = cameraIdData;
            _parkingZone.Add(item);

        }

        public int ParkingZoneImportedSuccessfully
        {
            get
            {
                int count = 0;
                foreach (var parkingZone in _parkingZone)
                {
                    if (string.IsNullOrEmpty(parkingZone.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Property that counts the number of parking zone with errors imported
        /// </summary>
        public int ParkingZoneImportedError
        {
            get
            {
                int count = 0;
                foreach (var parkingZone in _parkingZone)
                {
                    if (!string.IsNullOrEmpty(parkingZone.ErrorMessage))
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// Parses the intrinsic ParkingCameraId XML string into a dictionary. ParkingCameras have and Id.
        /// </summary>
        /// <param name="xmlCameraIds">Data retrieved from the database. Tag - 'ParkingCameraIds'</param>
        /// <returns>Dictionary where Key = Device Id and Value = ParkingCamera Type</returns>
        public Dictionary<int, int> ParkingCameraIdFromXml(string xmlCameraIds)
        {
            // Maps a camera id to 1 when camerType is exactly "BackedUp", and to 0 for any other
            // value. The comparison is case-sensitive.
            Dictionary<int, int> cameraIds = new Dictionary<int, int>();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            using (StringReader stringReader = new StringReader(xmlCameraIds))
            {
                // prohibit parsing with dtd
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;

                using (XmlReader reader = XmlReader.Create(stringReader, settings))
                {
                    xmlDoc.Load(reader);
                }
            }

            foreach (XmlNode childNode in xmlDoc.SelectNodes("//camera-id"))
            {
                if (childNode != null)
                {
                    int id = int.Parse(childNode.Attributes["id"].Value);
                    int camerType = 0;
                    // A camera-id element without a camerType attribute throws
                    // NullReferenceException here.
                    if (childNode.Attributes["camerType"].Value == "BackedUp")
                    {
                        camerType = 1;
                    }
                    else
                    {
                        camerType = 0;
                    }

                    // A camera id that appears twice throws ArgumentException and fails the whole
                    // call.
                    cameraIds.Add(id, camerType);
                }
            }
            return cameraIds;
        }
    }
}
