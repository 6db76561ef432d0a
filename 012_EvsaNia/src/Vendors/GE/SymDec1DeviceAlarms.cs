/*
 * A SymDec4 alarms control variant whose constructors run the base setup first, then
 * InitializeComponent, which disables the alarm input selector and hides relays, buzzers and
 * timeout fields.
 */
using System;
using System.Windows.Forms;


namespace EvsaNia.Vendors.GE
{
    public partial class SymDec1DeviceAlarms : SymDec4DeviceAlarms
    {
        public SymDec1DeviceAlarms()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fixes the mode to ConfigMode.Single.
        /// </summary>
        public SymDec1DeviceAlarms(SymDec4StateDevice deviceState)
            : base(deviceState, ConfigMode.Single)
        {
            InitializeComponent();          
        }

        public SymDec1DeviceAlarms(SymDec4StateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
            InitializeComponent();
        }
    }
}
