/*
 * Keeps the statement texts for network switch devices and their folders, most of them in both a
 * SQLite and a SQL Server form. The SQLite texts stamp _RlmDateTime with datetime('now',
 * 'localtime'). The SQL Server texts that write a row take @_RlmDateTime from the caller. Values
 * are always bound by name. A new folder's id comes back as the scalar result of its insert batch.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.NetworkSwitchDevices.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class StoredProcedures
    {
        public const string UpdateNetworkSwitchDevice =
            "UPDATE NetworkSwitchDevice SET SwitchFolderId = @SwitchFolderId, Title = @Title, Address = @Address, MaxPorts = @MaxPorts, Port = @Port, " +
            "MacAddress = @MacAddress, Model = @Model, Username = @Username, Password = @Password, IsSslEnable = @IsSslEnable, Settings = @Settings, " +
            "IsActive = @IsActive, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE Id = @Id";
        public const string UpdateNetworkSwitchDeviceSqlServer =
            "UPDATE NetworkSwitchDevice SET SwitchFolderId = @SwitchFolderId, Title = @Title, Address = @Address, MaxPorts = @MaxPorts, Port = @Port, MacAddress = @MacAddress, Model = @Model, Username = @Username, Password = @Password, IsSslEnable = @IsSslEnable, Settings = @Settings, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime, IsActive = @IsActive WHERE Id = @Id";
        public const string DeleteNetworkSwitchDevice =
            "DELETE FROM \"NetworkSwitchDevice\" WHERE Id = @Id";
        /// <summary>
        /// Changes only IsActive and the stamp, leaving _RlmUserName and the other columns
        /// untouched. UpdateNetworkSwitchConnectionDevice does the same with a caller-supplied
        /// stamp.
        /// </summary>
        public const string UpdateConnectionNetworkSwitchDevice =
            "UPDATE \"NetworkSwitchDevice\" SET IsActive = @IsActive, _RlmDateTime = datetime('now', 'localtime') WHERE Id = @Id";
        public const string UpdateNetworkSwitchConnectionDevice =
            "UPDATE \"NetworkSwitchDevice\" SET IsActive = @IsActive, _RlmDateTime = @_RlmDateTime WHERE Id = @Id";
        public const string GetNetworkSwitchDeviceFoldersPopulate =
            "SELECT * FROM \"NetworkSwitchDeviceFolder\"";
        public const string GetNetworkSwitchDeviceFoldersPopulateSqlServer =
            "SELECT * FROM NetworkSwitchDeviceFolder";
        public const string AddNetworkSwitchDeviceFolders =
            "INSERT INTO \"NetworkSwitchDeviceFolder\" (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string IsDuplicateNetworkSwitchDeviceTitleSqlServer =
            "SELECT SwitchFolderId FROM NetworkSwitchDeviceFolder WHERE Title = @Title AND ISNULL(ParentFolderId, -1) = ISNULL(@ParentFolderId, -1)";
        /// <summary>
        /// SCOPE_IDENTITY() gives the identity value created by this insert in the current scope as
        /// a numeric, and the CAST turns it into an int for the scalar result.
        /// </summary>
        public const string AddNetworkSwitchDeviceFoldersSqlServer =
            "INSERT INTO NetworkSwitchDeviceFolder (Title, ParentFolderId, _RlmUserName, _RlmDateTime) VALUES (@Title, @ParentFolderId, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// SQLite's IS compares like = but treats two NULLs as equal, which does the job of the
        /// ISNULL mapping in the SQL Server form.
        /// </summary>
        public const string IsDuplicateNetworkSwitchDeviceTitle =
            "SELECT SwitchFolderId FROM NetworkSwitchDeviceFolder WHERE Title = @Title AND ParentFolderId IS @ParentFolderId";
        public const string UpdateNetworkSwitchDeviceFolders =
            "UPDATE \"NetworkSwitchDeviceFolder\" SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE SwitchFolderId = @SwitchFolderId";
        public const string UpdateNetworkSwitchDeviceFoldersSqlServer =
            "UPDATE NetworkSwitchDeviceFolder SET ParentFolderId = @ParentFolderId, Title = @Title, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE SwitchFolderId = @SwitchFolderId";
        public const string DeleteNetworkSwitchDeviceFolder =
            "DELETE FROM \"NetworkSwitchDeviceFolder\" WHERE SwitchFolderId = @SwitchFolderId";
        public const string GetIntrusionPanelsPopulate =
            "SELECT * FROM \"IntrusionPanel\"";
    }
}
