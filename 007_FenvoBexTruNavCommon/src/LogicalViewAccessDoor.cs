/*
 * Links one access control door, by door and panel id, to a logical view.
 */
namespace FenvoBex.TruNav.Common
{
    public class LogicalViewAccessDoor
    {
        #region Public member
        public int Id;
        public int DoorId;
        public int PanelId;
        public int LogicalViewId;
        #endregion
    }
}
