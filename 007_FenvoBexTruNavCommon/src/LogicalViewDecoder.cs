/*
 * Links a decoder scene, by scene and device id, to a logical view.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class LogicalViewDecoder
    {
        #region Public member

        public int Id;
        public int SceneId;
        public int DeviceId;
        public int LogicalViewId;
       
        #endregion
    }
}
