/*
 * Ties one camera to a parking zone and marks whether it is the zone's entry camera.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{  
    public class ParkingCamera
    {
        #region Public member

        public int ParkingCameraId { get; set; }
        public int ParkingZoneId { get; set; }
        public Camera Camera { get; set; }
        public bool IsEntryCamera { get; set; }
      
        #endregion
    }
}
