/*
 * Passes the device type and driver to the base class, falls back to 16 channels when none were
 * found, and sizes the input and output alarm lists.
 */
namespace EvsaNia.Vendors.Hikvision
{
	using System.Collections.Generic;

	internal class Tvr60ConfigurationDeviceInterop : ConfigurationDeviceInterop
	{
		public Tvr60ConfigurationDeviceInterop(DeviceType deviceType, HikvisionDriver driver)
			: base(deviceType, driver)
		{
			if (_numberOfChannels == 0) { _numberOfChannels = 16; }

			InputAlarms = new List<INET_DVR_ALARMINCFG>(16);
			OutputAlarms = new List<INET_DVR_ALARMOUTCFG>(4);
		}
	}
}
