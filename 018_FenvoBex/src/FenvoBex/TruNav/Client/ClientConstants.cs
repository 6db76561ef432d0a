/*
 * Fixed texts the client coordinators share: XML element and attribute names of the navigator-tree
 * export and import, the camera and output list fragments, log and message formats that callers
 * fill with string.Format, grid column names, tree image indexes and text ids. Most members are
 * const, so C# copies their values into each calling assembly at compile time; the two web page
 * viewer paths and the manufacturer property are read at run time. Several groups repeat one text
 * under different names, such as item_id, folder_id and the camera id list fragments. A format's
 * placeholder numbers fix the order in which callers must pass their arguments.
 */
using System;
using System.IO;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    // Fixed strings and text ids the coordinators name through small holder classes. The XML names
    // follow what AddressBookImportedTreeNodes reads back (folder_id, device_hostname, camera-id ...).

    /// <summary>
    /// Element and attribute names of the navigator-tree XML export (CoordinatorNavigator.ExportNavigatorNodes).
    /// </summary>
    public static class XmlClientConstants
    {
        /// <summary>
        /// Element names of the export: "Export" for the document root, then one element name for
        /// each kind of node written (device, map, decoder).
        /// </summary>
        public const string XmlClientExportConstNode = "Export";
        public const string XmlClientDeviceConstNode = "Device";
        public const string XmlClientMapConstNode = "Map";
        public const string XmlClientDecoderConstNode = "Decoder";
        /// <summary>
        /// Same text as AppInfo.IdAttr, so item ids are stored under one attribute name whichever
        /// holder class a caller goes through.
        /// </summary>
        public const string XmlClientIdAttributeConst = "item_id";
        /// <summary>
        /// A node's parent folder id; same text as AppInfo.ParentIdAttr.
        /// </summary>
        public const string XmlClientParentIdAttributeConst = "folder_id";
        /// <summary>
        /// A device's title goes under "device_alias", while AppInfo.TitleAttr uses "view_alias"
        /// for views, so the two title attributes are not interchangeable.
        /// </summary>
        public const string XmlClientTitleAttributeConst = "device_alias";
        /// <summary>
        /// "{0}" alone gives back its argument unchanged: formatting it with "Lobby" yields
        /// "Lobby".
        /// </summary>
        public const string XmlFolderTitleAttributeFormat = "{0}";
        public const string XmlClientTypeAttributeConst = "device_category";
        public const string XmlClientAddressAttributeConst = "device_hostname";
        public const string XmlClientPortAttributeConst = "device_httpport";
        public const string XmlClientStreamingProtocolAttributeConst = "device_video_protocol";
        public const string XmlClientUserNameAttributeConst = "device_user";
        public const string XmlClientPasswordAttributeConst = "device_password";
        public const string XmlClientMacAttributeConst = "device_mac_address";
        public const string XmlClientSerialNumber = "controller_serialnumber";
        public const string XmlClientSettingsAttributeConst = "device_settings";
        public const string XmlClientUltraSyncSidAttributeConst = "ultrasync_sid";
        public const string XmlClientUseUltraSyncSidAttributeConst = "ultrasync_use_sid";
        /// <summary>
        /// Boolean attributes, such as the UltraSync use flag, are written as "1" or "0" rather
        /// than "true" or "false".
        /// </summary>
        public const string XmlClientTrueAttributeValueConst = "1";
        public const string XmlClientFalseAttributeValueConst = "0";
        public const string XmlClientImageAttributeConst = "map_data";
        public const string XmlClientMarkersAttributeConst = "map_markers";
        public const string XmlClientWeblETUrlAttributeConst = "mw_url";
        /// <summary>
        /// Same text as XmlClientCameraIDListConstNode and AppInfo.CameraIdListAttr, so all three
        /// name a single attribute.
        /// </summary>
        public const string XmlClientCameraIdsAttributeConst = "camera_id_list";
        public const string XmlClientAccessControlDoorIdsAttributeConst = "accesscontroldoor_id_list";
        public const string XmlClientIntrusionAreaIdsAttributeConst = "intrusionarea_id_list";
        public const string XmlClientSceneIdsAttributeConst = "sceneview_id_list";
        public const string XmlClientNetworkSwitchPortIdsAttributeConst = "networkswitchport_id_list";
        public const string XmlClientDigitalOutputIdsAttributeConst = "digitalouput_id_list";
        /// <summary>The attribute holding a device's camera id list.</summary>
        public const string XmlClientCameraIDListConstNode = "camera_id_list";
        /// <summary>Opens the camera id list (one XML fragment with a single root).</summary>
        public const string XmlClientCameraIDListNodeFormat = "<camera-ids>";
        /// <summary>One camera: {0} id, {1} slot (its intrinsic id).</summary>
        public const string XmlClientCameraIDFormat = "<camera-id id=\"{0}\" intrinsicCameraId=\"{1}\"/>";
        /// <summary>Ends the camera id list (closes its root).</summary>
        public const string XmlClientCarriageReturn = "</camera-ids>\r\n";
    }

    /// <summary>
    /// Names of the people-count, speaker and parking parts of the navigator-tree export and of the
    /// address book import (CoordinatorNavigator.ImportNavigatorNodes).
    /// </summary>
    public static class AppInfo
    {
        /// <summary>
        /// The extension includes its leading dot, so it can be appended straight after a bare file
        /// name.
        /// </summary>
        public const string GeDevicesFileExt = ".csv";
        /// <summary>
        /// Hyphens stand in for colons between hours, minutes and seconds, so the formatted text
        /// has no ':'. ResourceStrings.ImportFolderDateFormat returns this same pattern.
        /// </summary>
        public const string ImportDateFormat = "yyyy-MM-dd HH-mm-ss";
        public const string PeopleCountView = "PeopleCountView";
        public const string Speaker = "Speaker";
        public const string ParkingZone = "ParkingZone";
        public const string IdAttr = "item_id";
        public const string ParentIdAttr = "folder_id";
        /// <summary>
        /// Views are titled under "view_alias", unlike devices, whose titles use
        /// XmlClientConstants' "device_alias".
        /// </summary>
        public const string TitleAttr = "view_alias";
        public const string TypeAttr = "device_category";
        public const string AddressAttr = "device_hostname";
        public const string PortAttr = "device_httpport";
        public const string UserAttr = "device_user";
        public const string PasswordAttr = "device_password";
        public const string MacAddressAttr = "device_mac_address";
        public const string FirmwareVersionAttr = "device_version";
        public const string SettingsAttr = "device_settings";
        /// <summary>
        /// The camera list travels as an XML fragment held inside this one attribute:
        /// CameraIdListStart, then one CameraIdListItem per camera, then CameraIdListEnd.
        /// </summary>
        public const string CameraIdListAttr = "camera_id_list";
        public const string CameraIdListStart = "<camera-ids>";
        /// <summary>
        /// Formatting it with 7 and 2 gives &lt;camera-id id="7" intrinsicCameraId="2"/&gt;. The
        /// text matches XmlClientCameraIDFormat.
        /// </summary>
        public const string CameraIdListItem = "<camera-id id=\"{0}\" intrinsicCameraId=\"{1}\"/>";
        /// <summary>
        /// A parking camera also carries the entry flag as {2}; formatting it with 7, 2 and true
        /// gives isEntryCamera="True", because bool.ToString is capitalised.
        /// </summary>
        public const string ParkingCameraIdListItem = "<camera-id id=\"{0}\" intrinsicCameraId=\"{1}\" isEntryCamera=\"{2}\"/>";
        /// <summary>
        /// Unlike XmlClientCarriageReturn, this closing tag has no trailing line break.
        /// </summary>
        public const string CameraIdListEnd = "</camera-ids>";
        public const string OutputListAttr = "output_list";
        public const string OutputListStart = "<outputs>";
        /// <summary>
        /// {0} is the output number and {1} its title, wrapped between OutputListStart and
        /// OutputListEnd.
        /// </summary>
        public const string OutputListItem = "<output number=\"{0}\" title=\"{1}\"/>";
        public const string OutputListEnd = "</outputs>";
        /// <summary>
        /// {0} is the folder, device or map title named in each of these three import log lines.
        /// </summary>
        public const string LogFormatDeviceFolderInitException = "Import: the folder '{0}' could not be created.";
        public const string LogFormatDeviceHalInitException = "Import: the device '{0}' could not be initialised.";
        public const string LogFormatMapInitException = "Import: the map '{0}' could not be created.";
    }

    /// <summary>
    /// Formats and fixed texts of device management (CoordinatorDeviceManagement).
    /// </summary>
    public static class Localization
    {
        public const string TextCoordinatorMain_DialogTitle_MessageFormWarning = "Warning";
        public const string TextDeviceManagement_MultipleItemsSelected = "Select a single item.";
        public const string TextDeviceManagement_ChangeNetworkSettingsError = "Changing the network settings failed: ";
        /// <summary>
        /// Joins the command name ({0}) and its result text ({1}) with a single space between them.
        /// </summary>
        public const string TextDeviceManagement_CommandNameSucceeded_Message = "{0} {1}";
        public const string TextDeviceManagement_DeviceText_TitleText = "{0} - {1}";
        public const string TextDeviceManagement_DeviceTypeConversionError = "Unknown device type '{0}'.";
        public const string TextDeviceManagement_DiscoveryError = "Discovery of {0} hardware failed.";
        public const string TextDeviceManagement_DriverObjectMissing = "No driver for this hardware.";
        /// <summary>
        /// Nine comma-separated fields, {0} to {8}. {9} follows {8} with no comma before it, so
        /// whatever a caller passes there is not a column of its own. The item format below has the
        /// same layout, so header and rows line up.
        /// </summary>
        public const string TextDeviceManagement_ExportColumnHeaders = "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}";
        public const string TextDeviceManagement_ExportItem = "{0},{1},{2},{3},{4},{5},{6},{7},{8}{9}";
        public const string TextDeviceManagement_ExportFailed_Message = "Exporting the device list failed.";
        public const string TextDeviceManagement_HardwareIsNotSupported = "Hardware of {0} is not supported.";
        /// <summary>
        /// Host and port joined by a colon.
        /// </summary>
        public const string TextDeviceManagement_IpAddress_Port = "{0}:{1}";
        public const string TextDeviceManagement_MacAddress_Empty = "";
        /// <summary>
        /// Six bytes, each printed as two upper-case hex digits and joined by colons; a byte of 10
        /// prints as 0A and one of 255 as FF. Callers must supply all six values, or string.Format
        /// throws a FormatException.
        /// </summary>
        public const string TextDeviceManagement_MacAddress_FormattedAsBytes = "{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}";
        public const string TextDeviceManagement_PingHasBeenSent = "Ping has been sent.";
        public const string TextDeviceManagement_RebootFeatureName = "Reboot";
        public const string TextDeviceManagement_ShowWebPageError = "Web page";
        public const string TextDeviceManagement_ShowWebPageException = "The web page viewer was not found.";
        /// <summary>
        /// "runas" is the Windows shell verb that starts a process with elevated rights.
        /// </summary>
        public const string TextDeviceManagement_ShowWebPage_LaunchAsAdministator = "runas";
        /// <summary>Arguments of the product's web page viewer: URL, title, close-button text.</summary>
        public const string TextDeviceManagement_ShowWebPage_SpecifyWebPageAddress = "\"http://{0}/\" \"{0}\" \"Close\"";
        /// <summary>
        /// {1} follows "found." with no space between them.
        /// </summary>
        public const string TextDeviceManagement_ShowWebPage_TextExceptionMessage = "{0} was not found.{1}";
        public const string TextDeviceManagement_StatusMessageIdle = "";
        public const string TextDeviceManagement_SubnetMask_NotAssigned = "";

        /// <summary>The product's web page viewer (019 WebPage64Config) beside the client.</summary>
        public static readonly string TextDeviceManagement_ShowWebPage_Address64bit = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebPage64Config.exe");
        /// <summary>
        /// Static field initialisers run in the order they are written, so the 64-bit path is
        /// already set when this line copies it; placed above that field, this one would read null.
        /// Both paths name the same executable.
        /// </summary>
        public static readonly string TextDeviceManagement_ShowWebPage_Address32bit = TextDeviceManagement_ShowWebPage_Address64bit;
    }

    /// <summary>
    /// Log formats of access control failures (CoordinatorAccessControl).
    /// </summary>
    public static class MessageStrings
    {
        /// <summary>
        /// Formats with a door take the door as {0} and the panel as {1}; the panel-only formats
        /// take the panel as {0}.
        /// </summary>
        public const string AccessControlTriggerFail = "Triggering '{0}' failed.";
        public const string ConnectFailure = "Connecting to panel '{0}' failed.";
        public const string DisconnectFailure = "Disconnecting from panel '{0}' failed.";
        public const string DoorLockoutFailure = "Lockout of door '{0}' on panel '{1}' failed.";
        public const string DoorReinstateFailure = "Reinstating door '{0}' on panel '{1}' failed.";
        public const string DoorSecureFailure = "Securing door '{0}' on panel '{1}' failed.";
        public const string DoorUnlockFailure = "Unlocking door '{0}' on panel '{1}' failed.";
        /// <summary>
        /// The plural "Doors" formats name only the panel, because they act on all of its doors at
        /// once.
        /// </summary>
        public const string DoorsLockoutFailure = "Lockout of the doors of panel '{0}' failed.";
        public const string DoorsReinstateFailure = "Reinstating the doors of panel '{0}' failed.";
        public const string DoorsUnlockFailure = "Unlocking the doors of panel '{0}' failed.";
        public const string MonitorFailure = "Reading the events of door '{0}' on panel '{1}' failed.";
        public const string MonitorFailurePanelOnly = "Reading the events of panel '{0}' failed.";
        public const string NetworkScanFailure = "Network scan of panel '{0}' failed.";
        public const string NotificationStartFailure = "Starting notifications of panel '{0}' failed.";
        public const string NotificationStopFailure = "Stopping notifications of panel '{0}' failed.";
        public const string RetrieveFailureByPanel = "Reading from panel '{0}' failed.";
    }

    /// <summary>
    /// Log formats of the navigator-tree import (CoordinatorNavigator.ImportAddressBook).
    /// </summary>
    public static class ResourceStrings
    {
        /// <summary>
        /// Each method returns its fixed text on every call; {0} is filled in by the caller.
        /// </summary>
        public static string ImportDecoderFailed() { return "Import: the decoder '{0}' could not be added."; }
        public static string ImportDecoderFolderFailed() { return "Import: the decoder folder '{0}' could not be added."; }
        /// <summary>
        /// Returns AppInfo.ImportDateFormat, so a change to that constant also changes this
        /// method's result.
        /// </summary>
        public static string ImportFolderDateFormat() { return AppInfo.ImportDateFormat; }
        public static string ImportIntrusionPanelFailed() { return "Import: the intrusion panel '{0}' could not be added."; }
        public static string ImportNetworkSwitchDeviceFailed() { return "Import: the network switch '{0}' could not be added."; }
        public static string ImportNetworkSwitchFolderFailed() { return "Import: the network switch folder '{0}' could not be added."; }
        public static string ImportParkingZoneFailed() { return "Import: the parking zone '{0}' could not be added."; }
        public static string ImportPeopleCountViewFailed() { return "Import: the people count view '{0}' could not be added."; }
        public static string ImportPeopleCountViewFolderFailed() { return "Import: the people count folder '{0}' could not be added."; }
        public static string ImportSpeakerFailed() { return "Import: the speaker '{0}' could not be added."; }
        public static string ImportSpeakerFolderFailed() { return "Import: the speaker folder '{0}' could not be added."; }
        /// <summary>
        /// A plain title with no placeholder.
        /// </summary>
        public static string IntrusionPanelDefaultModel() { return "Intrusion panel"; }
        public static string OpenMapFailed() { return "The map could not be opened: {0}"; }
    }

    /// <summary>
    /// The texts CoordinatorNavigator.GroupsAndPermissions shows for groups and device folders, as text ids.
    /// </summary>
    public static class TextIdList
    {
        /// <summary>
        /// Each constant is an enum value of TextId, copied into callers at compile time like any
        /// other const.
        /// </summary>
        public const TextId TEXT_ADDED_GROUP = TextId.Navigator_AddGroupToolStripMenuItem;
        public const TextId TEXT_DELETED_GROUP = TextId.Navigator_DeleteGroupToolStripMenuItem;
        public const TextId TEXT_AUDIT_CONFIGURATION = TextId.FormAuditHistory_ConfigurationChange;
        public const TextId TEXT_DEVICES_FOLDER_DUPLICATE_TITLE = TextId.CoordinatorNavigatorFolder_MessageBoxFolderTitleAlreadyExistsText;
        public const TextId TEXT_DUPLICATE_NAME_UPDATE = TextId.TextDuplicateName;
        public const TextId TEXT_GROUP_DELETE_FAIL_HAS_USERS = TextId.CoordinatorNavigatorGroup_MessageBoxGroupDeleteWarning;
        /// <summary>
        /// The group and permission-group delete prompts point at the same TextId, so they show the
        /// same text.
        /// </summary>
        public const TextId TEXT_GROUP_DELETE_PROMPT = TextId.CoordinatorNavigatorGroup_MessageBoxConfirmDelete;
        public const TextId TEXT_PERMISSION_GROUP_DELETE_PROMPT = TextId.CoordinatorNavigatorGroup_MessageBoxConfirmDelete;
        public const TextId TEXT_GROUP_EMPTY_CAPTION = TextId.InformationMessageBoxCaption;
        public const TextId TEXT_GROUP_EMPTY_MESSAGE = TextId.CoordinatorNavigatorGroup_MessageBoxGroupNameCantBeBlankText;
        public const TextId TEXT_GROUP_NAME_DUPLICATE = TextId.GroupDetails_ErrorProviderGroupNameIsNotUnique;
        public const TextId TEXT_GROUP_NAME_LENGTH = TextId.CoordinatorNavigatorGroup_MessageBoxNamesLimitedTo50CharactersErrorBody;
        /// <summary>
        /// Same TextId as TEXT_GROUP_EMPTY_CAPTION, and both permission constants below share one
        /// TextId as well.
        /// </summary>
        public const TextId TEXT_INFORMATION = TextId.InformationMessageBoxCaption;
        public const TextId TEXT_PERMISSION_CREATE_CAMERAS = TextId.PermissionToCreateFolderDenied;
        public const TextId TEXT_PERMISSION_CREATE_CAMERA_FOLDER = TextId.PermissionToCreateFolderDenied;
    }

    /// <summary>
    /// Column names of the licence-plate lists (CoordinatorCameraAnprConfig, CoordinatorDeviceAnprConfig):
    /// the grid's column names and the Excel header texts.
    /// </summary>
    public static class ColumnNames
    {
        public const string Index = "Index";
        /// <summary>
        /// Most column names end in "Col", but the string values themselves have no such suffix.
        /// </summary>
        public const string PlateNumberCol = "PlateNumber";
        public const string PlateTypeCol = "PlateType";
        public const string PlateListTypeCol = "ListType";
        public const string PlateDescriptionCol = "PlateDescription";
        public const string PlateStartDateCol = "PlateStartDate";
        public const string PlateEndDateCol = "PlateEndDate";
        public const string LicenseCol = "License";
        public const string TypeCol = "Type";
        public const string DeviceCol = "Device";
        public const string DescriptionCol = "Description";
        /// <summary>
        /// Same text as DescriptionCol, so the two names cannot be told apart by their value.
        /// </summary>
        public const string DeviceDescriptionCol = "Description";
        public const string FavoriteCol = "Favorite";
        public const string RemarksCol = "Remarks";
        public const string OwnerCol = "Owner";
        public const string ImportanceCol = "Importance";
        public const string StartdateCol = "StartDate";
        public const string EnddateCol = "EndDate";
        public const string StartDateTimeCol = "StartDateTime";
        public const string EndDateTimeCol = "EndDateTime";
    }

    /// <summary>
    /// The list types of a licence plate (allowed / blocked).
    /// </summary>
    public static class Licenses
    {
        /// <summary>
        /// The list types are camelCase keys, and the blocked one reads "blockList", not
        /// "blockedList".
        /// </summary>
        public const string AllowList = "allowList";
        public const string BlockedList = "blockList";
        /// <summary>
        /// A capitalised type name, separate from the list keys above: under an ordinal comparison,
        /// "Blocked" never equals "blockList".
        /// </summary>
        public const string BlockedType = "Blocked";
    }

    /// <summary>
    /// Words a decoder scene title may not contain (they name the decoder's own streams).
    /// </summary>
    public static class VideoConstants
    {
        /// <summary>
        /// Five reserved words, each a whole word with a leading capital letter.
        /// </summary>
        public const string System = "System";
        public const string Leader = "Leader";
        public const string Reader = "Reader";
        public const string Decoder = "Decoder";
        public const string Coordinator = "Coordinator";
    }

    /// <summary>
    /// Parts of a decoder's multicast stream names and URLs (also not allowed in scene titles).
    /// </summary>
    public static class Multicast
    {
        public const string MulticastUrl = "multicast://";
        public const string MulticastUrlPrefix = "rtsp://";
        public const string MulticastUrlSuffix = "/multicast";
        /// <summary>
        /// In a URL, "@" separates user credentials from the host that follows.
        /// </summary>
        public const string MulticastUrlSuffixHasUserPass = "@";
        /// <summary>
        /// "MCUP_" starts with "MC" but not with "MC_", so a StartsWith("MC_") check does not match
        /// names carrying the user-and-password prefix.
        /// </summary>
        public const string MulticastNamePrefix = "MC_";
        public const string MulticastNamePrefixUserPass = "MCUP_";
    }

    /// <summary>
    /// The intrusion panel's configuration page opened as a website (CoordinatorNavigator.IntrusionPanels).
    /// </summary>
    public static class StringConstants
    {
        /// <summary>
        /// Both scheme prefixes already end in "://", so the redirect URL format only adds the
        /// address, a colon, the port and a trailing slash.
        /// </summary>
        public const string URL_PRE_HTTP = "http://";
        public const string URL_PRE_HTTPS = "https://";
        /// <summary>{0} scheme, {1} address, {2} port.</summary>
        public const string INTRUSION_PANEL_CONFIGURATION_REDIRECT_URL = "{0}{1}:{2}/";
        /// <summary>{0} panel title, {1} address, {2} port.</summary>
        public const string INTRUSION_PANEL_CONFIGURATION_REDIRECT_TITLE = "{0} ({1}:{2})";
        /// <summary>{0} the panel session id.</summary>
        public const string INTRUSION_PANEL_CONFIGURATION_REDIRECT_DATA = "session={0}";
    }

    /// <summary>
    /// Audit texts of websites (CoordinatorNavigator.PeopleCountingAndWebsites), as text ids.
    /// </summary>
    public static class TidString2
    {
        /// <summary>
        /// Creating and configuring a website log the same TextId.
        /// </summary>
        public const TextId WebSiteCreated = TextId.AuditTrailModifiedConfigurations;
        public const TextId WebSiteConfiguredAudit = TextId.AuditTrailModifiedConfigurations;
    }

    /// <summary>
    /// Fixed texts and formats of the collector and the navigator's status line.
    /// </summary>
    public static class Text
    {
        public const string Ready = "Ready";
        /// <summary>
        /// Ids and counts held as strings: "-1" for no valid id, and "0".
        /// </summary>
        public const string InvalidId = "-1";
        public const string Zero = "0";
        /// <summary>{0} width, {1} height in pixels.</summary>
        public const string SnapshotDimensions = "{0} x {1}";
        /// <summary>
        /// {0} is the size already divided into the named unit; the format adds only a space and
        /// the unit.
        /// </summary>
        public const string KilobyteFilesizeFormat = "{0} KB";
        public const string MegabyteFilesizeFormat = "{0} MB";
        public const string GigabyteFilesizeFormat = "{0} GB";
        /// <summary>{0} the size, {1} estimated / actual.</summary>
        public const string FilesizeEstimate = "{0} ({1})";
        /// <summary>
        /// {0} is the reason the export failed.
        /// </summary>
        public const string FailedToExport = "Export failed: {0}";
        /// <summary>{0} the number of items, {1} the video file extension.</summary>
        public const string ExportedSuccessfully = "{0} item(s) exported ({1}).";
    }

    /// <summary>
    /// Access control panels found on the network carry the product's own manufacturer name.
    /// </summary>
    public static class AccessControl
    {
        /// <summary>
        /// The getter reads Builder.ManufacturerTitle on each access and keeps no copy, so it
        /// always reflects that value's current state.
        /// </summary>
        public static string AccessControlManufacturer
        {
            get { return Builder.ManufacturerTitle; }
        }
    }

    /// <summary>
    /// Tree image indexes of an access control panel node (as Navigator.AccessControlPanelImageIndexGet gives them).
    /// </summary>
    public enum NodeImageAccessControlPanel
    {
        /// <summary>
        /// The values are fixed image-list positions and are not consecutive; each must match the
        /// image at that index in the navigator's image list.
        /// </summary>
        NodePanelOnline = 61,
        NodePanelOffline = 63,
        NodePanelInactive = 124
    }

    /// <summary>
    /// Audit texts of access control (CoordinatorNavigator.AccessPanels).
    /// </summary>
    public static class ClientText
    {
        /// <summary>{0} the panel title.</summary>
        public const string AUDIT_HISTORY_AC_PANEL_DELETED = "Access control panel {0} removed";
    }
}

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Node ids of the system node's parts in the permission tree (the system node is 0).
    /// </summary>
    public static class SystemNodeId
    {
        /// <summary>
        /// Being const, the value 0 is compiled into every caller that names it.
        /// </summary>
        public const int Devices = 0;
    }
}

namespace FenvoBex.TruNav.Client.Messages
{
    /// <summary>
    /// File name format of exported video (CoordinatorExportVideo): {0} the clip title, {1} the extension with its dot.
    /// </summary>
    public static class FileNamesResources
    {
        /// <summary>
        /// The two parts are joined with nothing between them, so "clip" and ".mp4" give
        /// "clip.mp4"; an extension passed without its dot would run straight into the title.
        /// </summary>
        public const string FilenameExportVideoFormat = "{0}{1}";
    }

    /// <summary>
    /// Status texts of CoordinatorExportVideo.
    /// </summary>
    public static class PropertiesResources
    {
        /// <summary>
        /// {0} is the reason the export could not be prepared.
        /// </summary>
        public const string ErrorMessageUserWarning = "The video export could not be prepared: {0}";
    }
}
