using EvsaNia;
using FenvoBex.TruNav.Common;

namespace FenvoBex.TruNav.Client
{
    public partial class Navigator
    {
        /// <summary>
        /// The image of a device node: offline while not connected, the warning image while
        /// connected with credentials that failed, otherwise online. A panoramic camera added as a
        /// device uses the fisheye camera images. NavigatorPermissions overrides it with the
        /// permission images.
        /// </summary>
        public virtual int DeviceImageIndexGet(Device device)
        {
            bool panoramic = device is CameraPanoramic;
            if (!device.IsConnected)
            {
                return panoramic ? ImageIndex.CameraFishEyeOff : ImageIndex.DeviceOffline;
            }

            var info = device.Tag as DeviceInfo;
            if (info != null && !info.HasValidCredentials)
            {
                return panoramic ? ImageIndex.CameraFishEyeWarning : ImageIndex.DeviceWarning;
            }

            return panoramic ? ImageIndex.CameraFishEyeOn : ImageIndex.DeviceOnline;
        }
    }
}
