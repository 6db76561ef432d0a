/*
 * Holds one device's settings in three groups, filled from the key/value parameter tables of the
 * HTTP driver given to the constructor. LoadState fills the Wifi/alarm-server group first, then
 * the system group, so the driver's tables must be populated before it is called. Each setting is
 * copied only when its key is present, so a missing key leaves the field at its earlier or default
 * value.
 */
using System;

namespace EvsaNia.Vendors.GE
{
    public class LegacyMv3StateDevice
    {
        public SystemSettings SystemSettings = new SystemSettings();
        public StateAlarmServerSettings StateAlarmServerSettings = new StateAlarmServerSettings();
        public DateTimeSettings TimeSettings = new DateTimeSettings();

        /// <summary>
        /// Defaults to true, so a new state reports that a reboot is needed until something clears
        /// it.
        /// </summary>
        public bool RequiresReboot = true;
        //the class instance for the mv3Driver calls
        private LegacyMv3DriverHttp LegacyMv3DriverHttp;

        // constructor
        public LegacyMv3StateDevice(LegacyMv3DriverHttp mv3Http)
        {
            LegacyMv3DriverHttp = mv3Http;
        }

        /// <summary>
        /// Equality requires the exact same runtime type, so a subclass instance never equals a
        /// plain instance; the DateTime comparison matches on ticks alone.
        /// </summary>
        public class DateTimeSettings
        {
            public DateTime DeviceDateTime;

            public override bool Equals(object obj)
            {
                if (obj == null || GetType() != obj.GetType())
                {
                    return false;
                }

                var otherSettings = obj as DateTimeSettings;
                if (otherSettings == null)
                {
                    return false;
                }

                return DeviceDateTime == otherSettings.DeviceDateTime;
            }

            public override int GetHashCode()
            {
                return DeviceDateTime.GetHashCode();
            }
        }

        /// <summary>
        /// Returns the flag of the argument passed in, not of this instance.
        /// </summary>
        public bool ShouldRebootDevice(LegacyMv3StateDevice deviceState)
        {
            return deviceState.RequiresReboot;
        }


        public void LoadState()
        {
            LoadConfigDataWifi();
            LoadConfigDataSystem();
        }

        private void LoadConfigDataSystem()
        {
            if (LegacyMv3DriverHttp.SystemParameters.ContainsKey("AUDIOLEVEL"))
            {
                SystemSettings.AudioLevel = LegacyMv3DriverHttp.SystemParameters["AUDIOLEVEL"];
            }
            if (LegacyMv3DriverHttp.SystemParameters.ContainsKey("VIDSTD"))
            {
                SystemSettings.VideoStandard = LegacyMv3DriverHttp.SystemParameters["VIDSTD"];
            }
            if (LegacyMv3DriverHttp.SystemParameters.ContainsKey("DLREGION"))
            {
                SystemSettings.DaylightRegion = LegacyMv3DriverHttp.SystemParameters["DLREGION"];
            }
        }

        private void LoadConfigDataWifi()
        {
            if (LegacyMv3DriverHttp.AlarmServerParameters.ContainsKey("WIFI"))
            {
                // The value is compared case-insensitively, so "YES" or "Yes" enable Wifi, and any
                // other text such as "no" disables it.
                var ye = LegacyMv3DriverHttp.AlarmServerParameters["WIFI"];

                StateAlarmServerSettings.WifiEnable = string.Compare(ye, "yes", true) == 0;
            }

            if (LegacyMv3DriverHttp.AlarmServerParameters.ContainsKey("WFIP1"))
            {
                StateAlarmServerSettings.WifiServer1 = LegacyMv3DriverHttp.AlarmServerParameters["WFIP1"];
            }
            if (LegacyMv3DriverHttp.AlarmServerParameters.ContainsKey("WFIP2"))
            {
                StateAlarmServerSettings.WifiServer2 = LegacyMv3DriverHttp.AlarmServerParameters["WFIP2"];
            }

            if (LegacyMv3DriverHttp.AlarmServerParameters.ContainsKey("GW"))
            {
                StateAlarmServerSettings.Gateway = LegacyMv3DriverHttp.AlarmServerParameters["GW"];
            }

            if (LegacyMv3DriverHttp.AlarmServerParameters.ContainsKey("WFPORT"))
            {
                // Convert.ToInt32 throws FormatException on non-numeric text such as "80a", so a
                // malformed port stops LoadState with the remaining fields already set.
                StateAlarmServerSettings.WifiPort = Convert.ToInt32(LegacyMv3DriverHttp.AlarmServerParameters["WFPORT"]);
            }
        }
    }
}
