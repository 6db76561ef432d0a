/*
 * Replaces this add screen's camera manufacturer list, clearing earlier entries and then loading
 * from one embedded resource.
 */
using System.Windows.Forms;

namespace EvsaNia.Vendors.Hikvision
{
    public class TvrR2CameraIpAddUi : CameraIpAddUi
    {
        protected override void LoadCameraInformation()
        {
            _cameraManufacturers.Clear();
            CameraIpUtilities.LoadCameraManufacturer("GE", Properties.Resources.goVision2CamerasGe, _cameraManufacturers);
        }
    }
}
