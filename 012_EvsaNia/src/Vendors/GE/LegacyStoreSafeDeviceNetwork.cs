/*
 * Network settings page for StoreSafe devices that reuses the base page; both constructors pass
 * their arguments to it, then InitializeComponent disables two inherited labels.
 */
namespace EvsaNia.Vendors.GE
{
    public partial class LegacyStoreSafeDeviceNetwork : LegacyDvmreCtDeviceNetwork
    {
        public LegacyStoreSafeDeviceNetwork(LegacyStateDevice deviceState)
            : base(deviceState)
        {
            InitializeComponent();
        }

        public LegacyStoreSafeDeviceNetwork(LegacyStateDevice deviceState, ConfigMode configMode)
            : base(deviceState, configMode)
        {
            InitializeComponent();
        }
    }
}
