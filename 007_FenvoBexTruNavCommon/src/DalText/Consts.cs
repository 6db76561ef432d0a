/*
 * Holds the SQL for parking records (vehicle entry and exit per zone) and for the parking zones
 * themselves, in SQLite and SQL Server forms. Each insert returns the new row id in the same
 * command. "Table" entries name the result table an adapter fill produces.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.Parking.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class Consts
    {
        /// <summary>
        /// _RlmUserName is not in the column list, and SQLite stamps the local time itself.
        /// </summary>
        public const string ParkingManagementAddSqlite =
            "INSERT INTO \"ParkingManagement\" (ParkingZoneId, EntryCameraId, ExitCameraId, LicensePlateNumber, LicensePlateType, EntryTime, ExitTime, Duration, Settings, _RlmDateTime) VALUES (@ParkingZoneId, @EntryCameraId, @ExitCameraId, @LicensePlateNumber, @LicensePlateType, @EntryTime, @ExitTime, @Duration, @Settings, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        /// <summary>
        /// This is SQL Server text despite the Sql suffix: GETDATE() stamps the time.
        /// SCOPE_IDENTITY() returns a numeric, so CAST AS int makes a scalar read yield an int.
        /// </summary>
        public const string ParkingManagementAddSql =
            "INSERT INTO ParkingManagement (ParkingZoneId, EntryCameraId, ExitCameraId, LicensePlateNumber, LicensePlateType, EntryTime, ExitTime, Duration, Settings, _RlmDateTime) VALUES (@ParkingZoneId, @EntryCameraId, @ExitCameraId, @LicensePlateNumber, @LicensePlateType, @EntryTime, @ExitTime, @Duration, @Settings, GETDATE()); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string ParkingManagementUpdateSqlite =
            "UPDATE \"ParkingManagement\" SET ParkingZoneId = @ParkingZoneId, EntryCameraId = @EntryCameraId, ExitCameraId = @ExitCameraId, LicensePlateNumber = @LicensePlateNumber, LicensePlateType = @LicensePlateType, EntryTime = @EntryTime, ExitTime = @ExitTime, Duration = @Duration, Settings = @Settings, _RlmDateTime = datetime('now', 'localtime') WHERE ParkingManagementId = @ParkingManagementId";
        public const string ParkingManagementUpdateSql =
            "UPDATE ParkingManagement SET ParkingZoneId = @ParkingZoneId, EntryCameraId = @EntryCameraId, ExitCameraId = @ExitCameraId, LicensePlateNumber = @LicensePlateNumber, LicensePlateType = @LicensePlateType, EntryTime = @EntryTime, ExitTime = @ExitTime, Duration = @Duration, Settings = @Settings, _RlmDateTime = GETDATE() WHERE ParkingManagementId = @ParkingManagementId";
        /// <summary>
        /// No WHERE clause: every record is returned, for every zone and time.
        /// </summary>
        public const string ParkingManagementResultSqlite_LicensePlateTypeAll =
            "SELECT * FROM \"ParkingManagement\"";
        /// <summary>
        /// Every condition is exact equality, not a range. A record matches only if EntryTime and
        /// ExitTime equal the bound values exactly, and a row whose ExitTime is NULL never matches,
        /// since = with NULL is not true.
        /// </summary>
        public const string ParkingManagementResultSqlite =
            "SELECT * FROM \"ParkingManagement\" WHERE EntryTime = @EntryTime AND ExitTime = @ExitTime AND LicensePlateType = @LicensePlateType AND ParkingZoneId = @ParkingZoneId";
        public const string ParkingManagement = "Table";
        /// <summary>
        /// This holds a name rather than SQL text.
        /// </summary>
        public const string ParkingManagementResultsqlServer = "ParkingManagementResultsqlServer";
        public const string ParkingZonePopulateSqlite =
            "SELECT * FROM \"ParkingZone\"";
        public const string ParkingZone = "Table";
        public const string ParkingZonePopulateSqlServer =
            "SELECT * FROM ParkingZone";
        public const string ParkingZoneAddSqlite =
            "INSERT INTO \"ParkingZone\" (Title, MaxAllowedCount, EmailEnabled, EmailIds, OccupiedVehicleSlots, RemainingVehicleSlots, _RlmUserName, _RlmDateTime) VALUES (@Title, @MaxAllowedCount, @EmailEnabled, @EmailIds, @OccupiedVehicleSlots, @RemainingVehicleSlots, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string ParkingZoneAddSqlServer =
            "INSERT INTO ParkingZone (Title, MaxAllowedCount, EmailEnabled, EmailIds, _RlmUserName, _RlmDateTime, OccupiedVehicleSlots, RemainingVehicleSlots) VALUES (@Title, @MaxAllowedCount, @EmailEnabled, @EmailIds, @_RlmUserName, @_RlmDateTime, @OccupiedVehicleSlots, @RemainingVehicleSlots); SELECT CAST(SCOPE_IDENTITY() AS int);";
        /// <summary>
        /// All zone fields, including the slot counts, are overwritten from the bound values, so
        /// the caller must supply current counts.
        /// </summary>
        public const string ParkingZoneUpdateSqlite =
            "UPDATE \"ParkingZone\" SET Title = @Title, MaxAllowedCount = @MaxAllowedCount, EmailEnabled = @EmailEnabled, EmailIds = @EmailIds, OccupiedVehicleSlots = @OccupiedVehicleSlots, RemainingVehicleSlots = @RemainingVehicleSlots, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE ParkingZoneId = @ParkingZoneId";
        public const string ParkingZoneUpdateSqlServer =
            "UPDATE ParkingZone SET Title = @Title, MaxAllowedCount = @MaxAllowedCount, EmailEnabled = @EmailEnabled, EmailIds = @EmailIds, OccupiedVehicleSlots = @OccupiedVehicleSlots, RemainingVehicleSlots = @RemainingVehicleSlots, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE ParkingZoneId = @ParkingZoneId";
    }
}
