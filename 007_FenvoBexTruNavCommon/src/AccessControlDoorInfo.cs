/*
 * Holds the access-control panel and door IDs as a serializable pair.
 */
using System;

namespace FenvoBex.TruNav.Common
{
    [Serializable]
    public class AccessControlDoorInfo
    {
        public int PanelId { get; set; }
        public int DoorId { get; set; }
    }
}
