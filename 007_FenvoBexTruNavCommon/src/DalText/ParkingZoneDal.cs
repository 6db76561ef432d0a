/*
 * Holds the SQLite and SQL Server commands that move a parking zone's occupied and remaining slot
 * counts by one, overwrite those counts outright, and delete a zone.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// SQL texts, parameter names and result-set names read by DataAdapter.SpeakerAndAccessControlPanelFolders.cs. Plain texts run on
    /// SQLite; names ending in SqlServer are SQL Server stored procedures or texts. Values always
    /// go in as parameters.
    /// </summary>
    internal static class ParkingZoneDal
    {
        /// <summary>
        /// One vehicle in: the occupied count rises by one and the remaining count falls by one in
        /// a single statement, so both move together. With 3 occupied and 7 remaining, the row
        /// becomes 4 and 6. A NULL count is read as 0, so a NULL occupied count becomes 1.
        /// </summary>
        public const string ParkingZoneUpdateCountChangeSqlite =
            "UPDATE ParkingZone SET OccupiedVehicleSlots = IFNULL(OccupiedVehicleSlots, 0) + 1, RemainingVehicleSlots = IFNULL(RemainingVehicleSlots, 0) - 1, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE ParkingZoneId = @ParkingZoneId";
        /// <summary>
        /// The reverse step for a vehicle leaving: from 4 occupied and 6 remaining, the row goes
        /// back to 3 and 7.
        /// </summary>
        public const string ParkingZoneUpdateCountChangeDecrementSqlite =
            "UPDATE ParkingZone SET OccupiedVehicleSlots = IFNULL(OccupiedVehicleSlots, 0) - 1, RemainingVehicleSlots = IFNULL(RemainingVehicleSlots, 0) + 1, " +
            "_RlmDateTime = datetime('now', 'localtime') WHERE ParkingZoneId = @ParkingZoneId";
        public const string ParkingZoneUpdateCountChangeSqlServer =
            "UPDATE ParkingZone SET OccupiedVehicleSlots = ISNULL(OccupiedVehicleSlots, 0) + 1, RemainingVehicleSlots = ISNULL(RemainingVehicleSlots, 0) - 1, " +
            "_RlmDateTime = GETDATE() WHERE ParkingZoneId = @ParkingZoneId";
        public const string ParkingZoneUpdateCountChangeDecrementSqlServer =
            "UPDATE ParkingZone SET OccupiedVehicleSlots = ISNULL(OccupiedVehicleSlots, 0) - 1, RemainingVehicleSlots = ISNULL(RemainingVehicleSlots, 0) + 1, " +
            "_RlmDateTime = GETDATE() WHERE ParkingZoneId = @ParkingZoneId";
        public const string ComprehensiveUpdateParkingZoneSqlite =
            "UPDATE \"ParkingZone\" SET MaxAllowedCount = @MaxAllowedCount, OccupiedVehicleSlots = @OccupiedVehicleSlots, RemainingVehicleSlots = @RemainingVehicleSlots, _RlmUserName = @_RlmUserName, _RlmDateTime = datetime('now', 'localtime') WHERE ParkingZoneId = @ParkingZoneId";
        /// <summary>
        /// Sets only the two slot counts and the time; MaxAllowedCount and _RlmUserName stay as
        /// they were, unlike in the SQLite text above.
        /// </summary>
        public const string ComprehensiveUpdateParkingZoneSqlServer =
            "UPDATE ParkingZone SET OccupiedVehicleSlots = @OccupiedVehicleSlots, RemainingVehicleSlots = @RemainingVehicleSlots, _RlmDateTime = GETDATE() WHERE ParkingZoneId = @ParkingZoneId";
        public const string ParkingZoneDeleteSqlite =
            "DELETE FROM \"ParkingZone\" WHERE ParkingZoneId = @ParkingZoneId";
        public const string ParkingZoneDeleteSqlServer =
            "DELETE FROM ParkingZone WHERE ParkingZoneId = @ParkingZoneId";
    }
}
