/*
 * Extends the device record with a door's state, last command, linked cameras and reader and
 * parent ids; the open and locked flags are worked out from State rather than stored.
 */
using System.Collections.Generic;
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class AccessControlDoor : AccessControlDevice
    {
        public AccessControlDoorState State { get; set; }
        public AccessConntrolDoorCommand LastCommand { get; set; }

        /// <summary>
        /// HeldOpen and ForcedOpen both count as open; any other state, Locked included, gives
        /// false.
        /// </summary>
        public bool IsOpen
        {
            get
            {
                return (State == AccessControlDoorState.HeldOpen || State == AccessControlDoorState.ForcedOpen);
            }
        }

        public bool IsLocked
        {
            get
            {
                return (State == AccessControlDoorState.Locked);
            }
        }

        public bool IsInDefaultState { get; set; }
        public List<Camera> LinkedCameras { get; set; }
        public int ReaderId { get; set; }
        public int ParentId { get; set; }

        public bool IsAssignToEventNotification { get; set; }
    }
}
