/*
 * Links a switch port, by port and device id, to a logical view; the class is internal.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    class LogicalViewNetworkSwitch
    {
        #region Public member

        public int Id;
        public int portId;
        public int deviceId;
        public int LogicalViewId;
        
        #endregion
    }
}
