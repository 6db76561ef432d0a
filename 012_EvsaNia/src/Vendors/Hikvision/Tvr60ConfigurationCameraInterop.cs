/*
 * Sets up the per-channel configuration for a Tvr60 device, storing the device configuration and
 * channel index and filling a table that maps device frame rate codes to frames per second.
 */
using System.Collections.Generic;
using System.Resources;

namespace EvsaNia.Vendors.Hikvision
{
    internal class Tvr60ConfigurationCameraInterop : ConfigurationCameraInterop
    {
        public Tvr60ConfigurationCameraInterop()
        {
        }

        public Tvr60ConfigurationCameraInterop(ConfigurationDeviceInterop theConfigurationInfo, int theChannelIndex)
        {
            _configurationInfo = theConfigurationInfo;
            _channelIndex = theChannelIndex;

            // Codes 1 and 2 both map to 1 fps; code 0 maps to 30, although its real rate depends
            // on the video standard.
            framerateValueReturnedFromDevice.Add(0, 30); // Highest (Avoid since value is dependent on NTSC/PAL)
            framerateValueReturnedFromDevice.Add(1, 1);  // Lowest
            framerateValueReturnedFromDevice.Add(2, 1);
            framerateValueReturnedFromDevice.Add(3, 2);
            framerateValueReturnedFromDevice.Add(4, 4);
            framerateValueReturnedFromDevice.Add(5, 8);
            framerateValueReturnedFromDevice.Add(6, 12);

            _textOverlayConfig = new List<CameraTextOverlay>();
        }
    }
}
