/*
 * Hosts one camera's configuration page in a single Cameras tab. The constructor builds a
 * Mv3PlusDeviceConfigurationCameraUi for the device state, loads the chosen camera into it and
 * adds it to the tab. Save and IsDeviceValidData pass straight through to that inner control.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public partial class Mv3PlusCameraConfigurationUi : UserControl
    {
        private Mv3PlusDeviceConfigurationCameraUi _cameraUi;
        private Mv3PlusStateDevice DeviceState;

        public Mv3PlusCameraConfigurationUi(Mv3PlusStateDevice state, int cameraNumber)
        {
            InitializeComponent();
            LocalizeControls();
            
            DeviceState = state;
            _cameraUi = new Mv3PlusDeviceConfigurationCameraUi(state);
            _cameraUi.LoadData(cameraNumber);

            tabPageCameras.Controls.Add(_cameraUi);
        }

        private void LocalizeControls()
        {
            tabControlMain.TabPages[0].Text = CoordinatorText.GetText(TextId.CommonTabNameCameras);
        }

        public void Save()
        {
            _cameraUi.SaveData();
        }

        public bool IsDeviceValidData()
        {
            return _cameraUi.IsValid();
        }
    }
}
