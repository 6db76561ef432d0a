/*
 * Records one vehicle's stay in a parking zone: plate number and type, entry and exit camera ids,
 * and entry and exit times. Duration is held as text rather than as a TimeSpan.
 */
using System;

namespace FenvoBex.TruNav.Common
{  
    public class ParkingManagement
    {
        #region Public member

        public int ParkingManagementId { get; set; }
        public int ParkingZoneId { get; set; }
        public int EntryCameraId { get; set; }
        public int ExitCameraId { get; set; }
        public string LicensePlateNumber { get; set; }
        public string LicensePlateType { get; set; }
        public DateTime EnterTime { get; set; }
        public DateTime ExitTime { get; set; }
        public  string Duration { get; set; }      
        public string Settings { get; set; }
        #endregion
    }
}
