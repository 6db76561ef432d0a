/*
 * Supplies the client's fixed texts as static read-only properties, each returning a literal, so
 * no text depends on the culture or on a resource file at run time. The protected constructor,
 * together with the private one in Resources.Strings, means the class is never instantiated, and
 * every member is reached through the type. Most properties are plain labels. A few are composite
 * format strings whose placeholders the caller fills with string.Format, and a few are file names
 * or identifier keys for certificate material.
 */
namespace FenvoBex.TruNav
{
    /// <summary>
    /// The client's fixed texts (menus, driver short names, messages, file names of the P2P
    /// certificates). The product's string resource is not in the tree: texts are plain texts made
    /// from their keys, format texts keep the placeholders their callers fill, and the P2P service
    /// address is a loopback stand-in. Callers name it as Strings,
    /// FenvoBex.TruNav.Strings or FenvoBex.TruNav.Client.Resources.Strings.
    /// </summary>
    internal class Strings
    {
        /// <summary>
        /// The constructor is protected rather than private so that Resources.Strings can derive
        /// from this class.
        /// </summary>
        protected Strings()
        {
        }

        /// <summary>A run of count spaces.</summary>
        public static string Space(int count)
        {
            // Space(3) gives three spaces and count 0 gives "". A negative count makes the string
            // constructor throw ArgumentOutOfRangeException.
            return new string(' ', count);
        }

        /// <summary>
        /// Each getter returns the same literal on every call, and nothing here formats, trims or
        /// translates it.
        /// </summary>
        public static string ActiDriverShortName { get { return "Acti"; } }
        /// <summary>
        /// AddDevice and NavigatorContextMenuStripAddDevice return the same text but are separate
        /// properties, so editing one leaves the other unchanged. The same holds for the
        /// add-folder, add-device-manually and delete-folder pairs below.
        /// </summary>
        public static string AddDevice { get { return "Add device"; } }
        public static string AddDeviceFromList { get { return "Add device from list"; } }
        public static string AddDeviceManually { get { return "Add device manually"; } }
        public static string AddFolder { get { return "Add folder"; } }
        public static string AddNetworkSwitchManually { get { return "Add network switch manually"; } }
        public static string AddNetworkSwitchViaDiscovery { get { return "Add network switch via discovery"; } }
        public static string ArecontVisionDriverShortName { get { return "Arecont Vision"; } }
        public static string AritechDriverShortName { get { return "Aritech"; } }
        /// <summary>
        /// Takes one placeholder: string.Format(AuditHistory_UpdatedMap, "Lobby") gives "Updated
        /// map Lobby".
        /// </summary>
        public static string AuditHistory_UpdatedMap { get { return "Updated map {0}"; } }
        public static string AxisDriverShortName { get { return "Axis"; } }
        public static string BaxallDriverShortName { get { return "Baxall"; } }
        public static string BoschDriverShortName { get { return "Bosch"; } }
        public static string CameraAnprConfiguration { get { return "Camera anpr configuration"; } }
        /// <summary>
        /// Like several texts here, this one spells out its own property name in words, so changing
        /// the name does not change the text.
        /// </summary>
        public static string CameraAssignedToEventMonitorMenu { get { return "Camera assigned to event monitor menu"; } }
        public static string CameraTranscodeConfiguration { get { return "Camera transcode configuration"; } }
        public static string Configure { get { return "Configure"; } }
        public static string Connect { get { return "Connect"; } }
        public static string CoordinatorViewer_CameraOpenLive_Unable_to_open_camera_live_video_error_message { get { return "Unable to open camera live video."; } }
        public static string CoordinatorViewer_CameraOpenPlaybackWithoutSelecting_Open_Error_Title { get { return "Open error"; } }
        /// <summary>
        /// This is a file name, as are Dot2FormattedCertificateName, PrivateRootCertificateName and
        /// Tls3ServerPrivateKeyName. These carry extensions, unlike the key strings
        /// Dot2SigningCertificate, RootCaKey, Tls3ServerCertificate and Tls3ServerKey.
        /// </summary>
        public static string DERFormattedCertificateName { get { return "ServerKey.der"; } }
        public static string DecoderListAdd { get { return "Decoder list add"; } }
        public static string Delete { get { return "Delete"; } }
        public static string DeleteFolder { get { return "Delete folder"; } }
        public static string DeleteSystemLayoutMultipleNetworkSwitchDevices { get { return "Delete system layout multiple network switch devices"; } }
        public static string Delete_panels { get { return "Delete panels"; } }
        /// <summary>
        /// Returns the argument unchanged: string.Format(DeviceMarkerTitleFormat, "Gate 2") gives
        /// "Gate 2".
        /// </summary>
        public static string DeviceMarkerTitleFormat { get { return "{0}"; } }
        public static string DordaliaDriverShortName { get { return "Dordalia"; } }
        public static string Dot2FormattedCertificateName { get { return "ServerCertificate.pem"; } }
        public static string Dot2SigningCertificate { get { return "dot2SigningCertificate"; } }
        public static string DynacolorDriverShortName { get { return "Dynacolor"; } }
        public static string GeDriverShortName { get { return "Ge"; } }
        public static string GroupAddGroupMenuItem { get { return "Group add group menu item"; } }
        /// <summary>
        /// Unlike the group texts around it, this one ends with three dots and does not repeat the
        /// property name.
        /// </summary>
        public static string GroupAddLDAPGroupMenuItem { get { return "Add LDAP group..."; } }
        public static string GroupDeleteGroupMenuItem { get { return "Group delete group menu item"; } }
        public static string HikvisionDriverShortName { get { return "Hikvision"; } }
        public static string IfsDriverShortName { get { return "Ifs"; } }
        public static string InfinovaDriverShortName { get { return "Infinova"; } }
        public static string IqinvisionDriverShortName { get { return "IQinVision"; } }
        public static string JvcDriverShortName { get { return "Jvc"; } }
        public static string LenelDriverShortName { get { return "Lenel"; } }
        public static string LumeneraDriverShortName { get { return "Lumenera"; } }
        /// <summary>
        /// Takes two placeholders joined by a colon and a space: ("Error", "Disk full") gives
        /// "Error: Disk full".
        /// </summary>
        public static string MessageColonFormat { get { return "{0}: {1}"; } }
        public static string MessageReady { get { return "Ready"; } }
        public static string MobotixDriverShortName { get { return "Mobotix"; } }
        public static string NavigatorContextMenuStripAddDevice { get { return "Add device"; } }
        public static string NavigatorContextMenuStripAddDeviceFromNetworkList { get { return "Add device from network list"; } }
        public static string NavigatorContextMenuStripAddDeviceManually { get { return "Add device manually"; } }
        public static string NavigatorContextMenuStripAddFolder { get { return "Add folder"; } }
        public static string NavigatorContextMenuStripBulkConfiguration { get { return "Bulk configuration"; } }
        public static string NavigatorContextMenuStripBulkFirmwareUpload { get { return "Bulk firmware upload"; } }
        public static string NavigatorContextMenuStripDeleteFolder { get { return "Delete folder"; } }
        public static string NavigatorContextMenuStripDeleteSelected { get { return "Delete selected"; } }
        public static string NavigatorContextMenuStripOpenExportVideoFile { get { return "Open export video file"; } }
        public static string NavigatorContextMenuStripRenameFolder { get { return "Rename folder"; } }
        public static string NavigatorContextMenuStripShowDiagnostics { get { return "Show diagnostics"; } }
        public static string NavigatorMenuItemStripCheckForSoftwareandFirmwareUpdates_Caption { get { return "Check for software and firmware updates"; } }
        /// <summary>
        /// The texts whose property names contain "Ellipsed" end in three dots.
        /// </summary>
        public static string NavigatorMenuItemStripConfigureCameraEllipsed { get { return "Configure camera..."; } }
        public static string NavigatorMenuItemStripDeleteCameraEllipsed { get { return "Delete camera..."; } }
        public static string NavigatorMenuItemStripDewarpMoreViews { get { return "Dewarp more views"; } }
        public static string NavigatorMenuItemStripExportVideoEllipsed { get { return "Export video..."; } }
        public static string NavigatorMenuItemStripPresetSequences { get { return "Preset sequences"; } }
        public static string NavigatorMenuItemStripSearch { get { return "Search"; } }
        public static string NavigatorMenuItemStripThumbnailSearch { get { return "Thumbnail search"; } }
        public static string NavigatorMenuStripRepairDevice { get { return "Repair device"; } }
        public static string NavigatorMenuitemStripManageSequencesEllipsed { get { return "Manage sequences..."; } }
        /// <summary>
        /// The text does not follow the property name word for word, unlike the key-derived texts.
        /// </summary>
        public static string NetStats { get { return "Network statistics"; } }
        public static string OnvifDriverShortName { get { return "Onvif"; } }
        /// <summary>
        /// Takes two placeholders, the sids and mac query values. string.Format inserts them
        /// unescaped, so a value containing &amp; or = changes the shape of the query.
        /// </summary>
        public static string P2PNUrl { get { return "http://127.0.0.1/p2p/certificates?sids={0}&mac={1}"; } }
        public static string POE_Reboot { get { return "PoE reboot"; } }
        public static string PanasonicDriverShortName { get { return "Panasonic"; } }
        public static string PhoenixHeaderKeyName { get { return "X-Api-Key"; } }
        public static string PhoenixHeaderKeyValue { get { return ""; } }
        public static string PlanetDriverShortName { get { return "Planet"; } }
        public static string PrivateRootCertificateName { get { return "RootCA.pem"; } }
        public static string Properties { get { return "Properties"; } }
        public static string PsiaDriverShortName { get { return "Psia"; } }
        public static string Reboot { get { return "Reboot"; } }
        public static string RefreshPortStatus { get { return "Refresh port status"; } }
        public static string Rename { get { return "Rename"; } }
        public static string RootCaKey { get { return "rootCa"; } }
        public static string SamsungDriverShortName { get { return "Samsung"; } }
        /// <summary>
        /// Takes two placeholders joined by a spaced dash: ("Door", "Open") gives "Door - Open".
        /// </summary>
        public static string SensorAreaMarkerTextFormatNotime { get { return "{0} - {1}"; } }
        public static string ShowMapEllipsed { get { return "Show map..."; } }
        public static string SonyDriverShortName { get { return "Sony"; } }
        public static string Status { get { return "Status"; } }
        public static string SystemLayout_ShowOnMap { get { return "System layout show on map"; } }
        public static string Tls3ServerCertificate { get { return "tls3ServerCertificate"; } }
        public static string Tls3ServerKey { get { return "tls3ServerKey"; } }
        public static string Tls3ServerPrivateKeyName { get { return "SigningCertificate.pem"; } }
        public static string ToshibaDriverShortName { get { return "Toshiba"; } }
        public static string UltraSyncDriverDisplayName { get { return "UltraSync"; } }
        public static string UnitCommandResponseTasks { get { return "Unit command response tasks"; } }
        public static string Unknown { get { return "Unknown"; } }
        /// <summary>
        /// This is another text that spells out its property name, as does
        /// UserIncludeDeactivatedUsers below.
        /// </summary>
        public static string UserAddUserMenuItem { get { return "User add user menu item"; } }
        public static string UserIncludeDeactivatedUsers { get { return "User include deactivated users"; } }
        public static string Viewer_VideoPlayerCloseSilent_CloseSilent { get { return "Close silent"; } }
        public static string Viewer_VideoPlayer_Closed__Unable_to_close_video_player___ { get { return "Unable to close video player."; } }
        public static string VivotekDriverShortName { get { return "Vivotek"; } }
        /// <summary>
        /// A full sentence ending in a period, like the two video player error texts, while the
        /// menu texts have no closing punctuation.
        /// </summary>
        public static string str_340 { get { return "No free folder name is left."; } }
    }
}
