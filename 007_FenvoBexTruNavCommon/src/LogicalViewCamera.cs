/*
 * Links a camera id to a logical view, with a separate ViewId field.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    public class LogicalViewCamera
    {
        #region Public member

        public int ViewId;
        public int CameraId;
        public int LogicalViewId;
        #endregion
    }
}
