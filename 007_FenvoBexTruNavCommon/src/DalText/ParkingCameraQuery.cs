/*
 * Holds the commands that list, add, change and remove the cameras linked to parking zones, and
 * the lookup of a parking-management row by zone and plate number. Each insert ends with a second
 * SELECT, so one scalar call both adds the row and returns its new key.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class ParkingCameraQuery
    {
        public const string ListParkingCameras =
            "SELECT * FROM \"ParkingCamera\"";
        public const string ListParkingCamerasSqlServer =
            "SELECT * FROM ParkingCamera";
        public const string InsertParkingCamera =
            "INSERT INTO \"ParkingCamera\" (ParkingZoneId, CameraId, IsEntryCamera, _RlmUserName, _RlmDateTime) VALUES (@ParkingZoneId, @CameraId, @IsEntryCamera, @_RlmUserName, datetime('now', 'localtime')); SELECT last_insert_rowid();";
        public const string ParamParkingZoneId = "@ParkingZoneId";
        public const string ParamCameraId = "@CameraId";
        public const string ParamIsEntryCamera = "@IsEntryCamera";
        public const string ParamRlmUserName = "@_RlmUserName";
        public const string InsertParkingCameraSqlServer =
            "INSERT INTO ParkingCamera (ParkingZoneId, CameraId, IsEntryCamera, _RlmUserName, _RlmDateTime) VALUES (@ParkingZoneId, @CameraId, @IsEntryCamera, @_RlmUserName, @_RlmDateTime); SELECT CAST(SCOPE_IDENTITY() AS int);";
        public const string ParamRlmDateTime = "@_RlmDateTime";
        public const string UpdateParkingCamera =
            "UPDATE \"ParkingCamera\" SET ParkingZoneId = @ParkingZoneId, CameraId = @CameraId, IsEntryCamera = @IsEntryCamera, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE ParkingCameraId = @ParkingCameraId";
        /// <summary>
        /// Both update texts pick their row by this parameter, the ParkingCameraId key, while the
        /// deletes pick rows by zone and camera instead.
        /// </summary>
        public const string ParamParkingCaneraId = "@ParkingCameraId";
        public const string UpdateParkingCameraSqlServer =
            "UPDATE ParkingCamera SET ParkingZoneId = @ParkingZoneId, CameraId = @CameraId, IsEntryCamera = @IsEntryCamera, _RlmUserName = @_RlmUserName, _RlmDateTime = @_RlmDateTime WHERE ParkingCameraId = @ParkingCameraId";
        /// <summary>
        /// Removes the link of one camera to one zone only, for example zone 4 with camera 9;
        /// DeleteParkingCameraAll below clears every camera of the zone.
        /// </summary>
        public const string DeleteParkingCamera =
            "DELETE FROM \"ParkingCamera\" WHERE ParkingZoneId = @ParkingZoneId AND CameraId = @CameraId";
        public const string DeleteParkingCameraSqlServer =
            "DELETE FROM ParkingCamera WHERE ParkingZoneId = @ParkingZoneId AND CameraId = @CameraId";
        public const string DeleteParkingCameraAll =
            "DELETE FROM \"ParkingCamera\" WHERE ParkingZoneId = @ParkingZoneId";
        public const string DeleteParkingCameraAllSqlServer =
            "DELETE FROM ParkingCamera WHERE ParkingZoneId = @ParkingZoneId";
        /// <summary>
        /// Reads ParkingManagement, not ParkingCamera, and keeps the rows that match both the zone
        /// and the licence plate; both dialects share one text.
        /// </summary>
        public const string GetParkingCameraByParkingZoneId =
            "SELECT * FROM ParkingManagement WHERE ParkingZoneId = @ParkingZoneId AND LicensePlateNumber = @LicensePlateNumber";
        public const string ParamLicensePlateNumber = "@LicensePlateNumber";
        public const string GetParkingCameraByParkingZoneIdSqlServer =
            "SELECT * FROM ParkingManagement WHERE ParkingZoneId = @ParkingZoneId AND LicensePlateNumber = @LicensePlateNumber";
    }
}
