/*
 * Links a digital output, by output and device id, to a logical view; the class is internal.
 */
using EvsaNia;

namespace FenvoBex.TruNav.Common
{
    class LogicalViewSpeaker
    {
        #region Public member
        public int Id;
        public int DigitalOutputId;
        public int deviceId;
        public int LogicalViewId;
        #endregion
    }
}
