namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// Menu texts of the navigator's device and access-control menus (Navigator.DvrNvrMenus.Designer). No resource
    /// ships with them: each text is made from its key, as Properties.Resources does.
    /// </summary>
    internal static class PackResources
    {
        /// <summary>
        /// Each getter returns the same fixed English literal on every read, so these texts ignore
        /// the current UI culture and change only by editing them here.
        /// </summary>
        internal static string ACC_Button_RenameDevice_Tooltip => "Rename device";
        internal static string MenuBar_File_Export_Video => "Export video...";
        /// <summary>
        /// Callers reach each text through its property name, so renaming a property breaks every
        /// caller at compile time, while changing a text touches no caller.
        /// </summary>
        internal static string NAV_ITEM_MENU_DEVICE_AddDevice => "Add device...";
        internal static string NAV_ITEM_MENU_DEVICE_AddDeviceFromList => "Add device from list...";
        /// <summary>
        /// The name stays as spelled because callers use it; users only ever see the quoted text.
        /// </summary>
        internal static string NAV_ITEM_MENU_DEVICE_AddDeviceManition => "Add device manually...";
        internal static string NAV_ITEM_MENU_DEVICE_AddEncoder => "Add encoder...";
        internal static string NAV_ITEM_MENU_DEVICE_AddIpCameras => "Add IP cameras...";
        internal static string NAV_ITEM_MENU_DEVICE_CameraCheck => "Camera check";
        internal static string NAV_ITEM_MENU_DEVICE_ConfigureDevice => "Configure device...";
        internal static string NAV_ITEM_MENU_DEVICE_ConfigureUserAccess => "Configure user access...";
        internal static string NAV_ITEM_MENU_DEVICE_DeleteCameras => "Delete cameras";
        internal static string NAV_ITEM_MENU_DEVICE_DeleteDevice => "Delete device";
        internal static string NAV_ITEM_MENU_DEVICE_DeviceReport => "Device report";
        internal static string NAV_ITEM_MENU_DEVICE_DiskAnalysis => "Disk analysis";
        internal static string NAV_ITEM_MENU_DEVICE_DownLoadConfiguration => "Download configuration...";
        internal static string NAV_ITEM_MENU_DEVICE_FromList => "From list...";
        internal static string NAV_ITEM_MENU_DEVICE_LPRConfig => "LPR configuration...";
        internal static string NAV_ITEM_MENU_DEVICE_LockoutAll => "Lockout all";
        internal static string NAV_ITEM_MENU_DEVICE_Manually => "Manually...";
        internal static string NAV_ITEM_MENU_DEVICE_NetworkStatistics => "Network statistics";
        internal static string NAV_ITEM_MENU_DEVICE_Properties => "Properties...";
        internal static string NAV_ITEM_MENU_DEVICE_RebootDevice => "Reboot device";
        internal static string NAV_ITEM_MENU_DEVICE_ReinstateAll => "Reinstate all";
        internal static string NAV_ITEM_MENU_DEVICE_RestoreFactoryDefaults => "Restore factory defaults";
        internal static string NAV_ITEM_MENU_DEVICE_RunHealthDiagnostics => "Run health diagnostics";
        internal static string NAV_ITEM_MENU_DEVICE_SearchDevice => "Search device...";
        internal static string NAV_ITEM_MENU_DEVICE_UploadConfiguration => "Upload configuration...";
        internal static string NAV_ITEM_MENU_DEVICE_UploadFirmware => "Upload firmware...";
        internal static string NAV_ITEM_MENU_FOLDER_AddFolder => "Add folder...";
    }
}
