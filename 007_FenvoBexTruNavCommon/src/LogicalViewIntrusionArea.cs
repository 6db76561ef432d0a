/*
 * Links one intrusion area, by area and panel id, to a logical view.
 */
namespace FenvoBex.TruNav.Common
{
    public class LogicalViewIntrusionArea
    {
        #region Public member
        
        public int Id;
        public int AreaId;
        public int PanelId;
        public int LogicalViewId;
        #endregion
    }
}
