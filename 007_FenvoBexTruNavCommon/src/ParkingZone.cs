/*
 * Holds a parking zone's capacity, counts, email settings and cameras. Copy duplicates a zone, and
 * Compare tests two zones for equal settings. Copy and Compare cover the same fields except
 * ParkingZoneId, which Copy keeps but Compare ignores.
 */
using System.Collections.Generic;
using System.Linq;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class ParkingZone
    {
        #region Public member
        public bool EmailEnabled;
        public List<ParkingCamera> ParkingCameras;  

        public int ParkingZoneId { get; set; }
        public string Title { get; set; }
        public int MaxAllowed { get; set; }
        /// <summary>
        /// Both slot counts are stored rather than derived from MaxAllowed, so nothing here keeps
        /// them consistent with each other.
        /// </summary>
        public int OccupiedVehicleSlots { get; set; }
        public int RemainingVehicleSlots { get; set; }
        public bool HasPermission;
        public string EmailIds = string.Empty;

        #endregion

        public ParkingZone()
        {
            ParkingCameras = new List<ParkingCamera>();
        }
        
        public ParkingZone Copy()
        {
            // Each ParkingCamera is rebuilt as a new object, so edits to the copy's camera list or
            // its entries leave this zone unchanged. The Camera property is assigned as is.
            var item = new ParkingZone
            {
                ParkingZoneId = ParkingZoneId,
                Title = this.Title,
                MaxAllowed = MaxAllowed,
                EmailEnabled = this.EmailEnabled,
                EmailIds = this.EmailIds,
                OccupiedVehicleSlots = this.OccupiedVehicleSlots,
                RemainingVehicleSlots = this.RemainingVehicleSlots,
                ParkingCameras =
                    this.ParkingCameras.Select(
                            pc => new ParkingCamera(){ ParkingCameraId = pc.ParkingCameraId, ParkingZoneId = pc.ParkingZoneId, Camera = pc.Camera, IsEntryCamera = pc.IsEntryCamera })
                        .ToList(),
                HasPermission = HasPermission
            };

            return item;

        }

        public bool Compare(ParkingZone newZone)
        {
            // A null zone never matches, so the method returns false instead of throwing.
            if (newZone == null)
            {
                return false;
            }

            // Cameras are matched by position and Camera and IsEntryCamera are compared, so [entry, exit]
            // differs from [exit, entry].
            var IsSame = (this.ParkingCameras.Count == newZone.ParkingCameras.Count &&
                         this.ParkingCameras.Zip(newZone.ParkingCameras, (pc1, pc2) => pc1.IsEntryCamera ==
                                                                                       pc2.IsEntryCamera &&
                                                                                       Equals(pc1.Camera, pc2.Camera)).All(
                                                                                           result => result == true));
         
            // IsSame needs its count check because Zip stops at the shorter list, so cameras [A]
            // against [A, B] would otherwise pass. ParkingZoneId and ParkingCameraId take no part,
            // so zones that differ only in ids compare equal.
            return (this.Title == newZone.Title && this.MaxAllowed == newZone.MaxAllowed &&
                    this.EmailEnabled == newZone.EmailEnabled && this.EmailIds == newZone.EmailIds &&
                    this.OccupiedVehicleSlots == newZone.OccupiedVehicleSlots &&
                    this.RemainingVehicleSlots == newZone.RemainingVehicleSlots) && IsSame  && this.HasPermission == newZone.HasPermission;

        }


    }
}
