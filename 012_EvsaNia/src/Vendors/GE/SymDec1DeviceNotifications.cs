/*
 * A SymDec1 variant that keeps all of SymDec4DeviceNotifications' behavior; each constructor
 * forwards to the matching base constructor, then runs its own designer setup, which only creates
 * a component container.
 */
using System.Windows.Forms;


namespace EvsaNia.Vendors.GE
{
    public partial class SymDec1DeviceNotifications : SymDec4DeviceNotifications
    {
        public SymDec1DeviceNotifications() : base()
        {
            InitializeComponent();
        }

        public SymDec1DeviceNotifications(SymDec4StateDevice deviceState) : base(deviceState)
        {
            InitializeComponent();
        }

        public SymDec1DeviceNotifications(SymDec4StateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
            InitializeComponent();
        }        
    }
}
