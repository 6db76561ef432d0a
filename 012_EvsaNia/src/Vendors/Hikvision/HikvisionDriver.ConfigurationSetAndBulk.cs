/*
 * Writes configuration blocks to a recorder through the native SDK in HikvisionInterop, and drives
 * the driver's per-camera and bulk configuration flows. Each setter copies a managed structure
 * into a new unmanaged buffer and passes it to NET_DVR_SetDVRConfig with a session handle, a
 * command and a channel, then frees the buffer in a finally block. Depending on the setter, a
 * rejected call throws, logs a warning, or is ignored. The camera flow runs
 * ConfigurationCameraRetrieve, then ConfigurationCameraGetUi, then ConfigurationCameraSet, and all
 * three share _configurationDevice, _initialDeviceState and _configurationDeviceUiControl. The
 * bulk flow reads every area into _configurationDevice and serializes it as XML into
 * Device.Settings. ConfigurationDeviceBulkSet later takes such XML, lays it over freshly read
 * device values, writes it back in a fixed order and reboots when the before and after states call
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Web;

using FenvoBex.TruNav.CommonUi;
using EvsaNia.Vendors.Hikvision;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        #region network ddns member methods
        /// <summary>
        /// Sizes the buffer from NET_DVR_DDNSPARA_V30, even though the parameter is the
        /// INET_DVR_DDNSPARA interface. StructureToPtr copies the layout of the runtime object, so
        /// the object passed in must marshal into that many bytes. A rejected call only logs a
        /// warning through FireLogWarning, and the method returns normally.
        /// </summary>
        public virtual void SetConfigurationForDdns_V30(INET_DVR_DDNSPARA networkDdnsConfig)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_DDNSPARA_V30));
            // Starts at IntPtr.Zero so the finally block can call FreeHGlobal even when
            // AllocHGlobal throws; FreeHGlobal does nothing for IntPtr.Zero.
            IntPtr ptrDdnsConfigV30 = IntPtr.Zero;

            try
            {
                ptrDdnsConfigV30 = Marshal.AllocHGlobal(c);

                // fDeleteOld is false because the new block holds no earlier structure whose
                // references would need releasing first.
                Marshal.StructureToPtr(networkDdnsConfig, ptrDdnsConfigV30, false);

                // The same Marshal.SizeOf count is used for both the allocation and the length
                // passed to the SDK, so the two cannot drift apart.
                UInt32 uBuffSize = (UInt32)c;

                //set network configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_DDNSCFG_V30, 0, ptrDdnsConfigV30, uBuffSize))
                {
                    // GetErrorMessage is read right after the failed call, so the text describes
                    // this call and not a later one.
                    FireLogWarning(string.Format("Cannot set DDNS configuration: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrDdnsConfigV30);
            }
        }
        #endregion

        #region network email member methods

        /// <summary>
        /// Email setter for the _V30 layout. Unlike the DDNS setter, a rejected call throws; the
        /// finally block still frees the buffer before the exception leaves the method.
        /// </summary>
        public virtual void SetConfigurationForNetworkEmail_V30(INET_DVR_EMAILCFG networkEmailConfig)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_EMAILCFG_V30));
            IntPtr ptrEmailConfigV30 = IntPtr.Zero;

            try
            {
                ptrEmailConfigV30 = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(networkEmailConfig, ptrEmailConfigV30, false);

                UInt32 uBuffSize = (UInt32)c;

                //set network configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_EMAILCFG_V30, 0, ptrEmailConfigV30, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set network configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrEmailConfigV30);
            }
        }

        /// <summary>
        /// Same steps as the _V30 variant, but the buffer is sized from NET_DVR_EMAILCFG and the
        /// command is a numeric literal rather than a named HikvisionInterop constant. The object
        /// passed must fit the smaller layout.
        /// </summary>
        public virtual void SetConfigurationForNetworkEmail(INET_DVR_EMAILCFG networkEmailConfig)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_EMAILCFG));
            IntPtr ptrEmailConfig = IntPtr.Zero;

            try
            {
                ptrEmailConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(networkEmailConfig, ptrEmailConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set network configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 251u, 0, ptrEmailConfig, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set network configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrEmailConfig);
            }
        }



        #endregion
        #region network NTP member methods

        /// <summary>
        /// Takes the concrete NTP structure rather than an interface. On rejection it logs a
        /// warning that adds a hint about the server entry, and it returns normally instead of
        /// throwing.
        /// </summary>
        public virtual void SetConfigurationForNetworkNtp(NET_DVR_NTPPARA networkNtpConfig)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_NTPPARA));
            IntPtr ptrNtpConfig = IntPtr.Zero;

            try
            {
                ptrNtpConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(networkNtpConfig, ptrNtpConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set network configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_NTPCFG, 0, ptrNtpConfig, uBuffSize))
                {
                    FireLogWarning("SDK call failed - Can't set network NTP configuration: " + GetErrorMessage() + " You may have entered an invalid NTP server.");
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrNtpConfig);
            }
        }





        #endregion


        #region alarm in member methods

        /// <summary>
        /// alarmInNumber goes to the SDK as the channel argument, so each alarm input needs its own
        /// call. A rejected call throws and stops the caller's loop at that input.
        /// </summary>
        protected virtual void SetConfigurationForAlarmIn_V30(INET_DVR_ALARMINCFG alarmInConfig, Int32 alarmInNumber)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_ALARMINCFG_V30));
            IntPtr ptrAlarmInConfig = IntPtr.Zero;

            try
            {
                ptrAlarmInConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(alarmInConfig, ptrAlarmInConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set alarm input configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_ALARMINCFG_V30, alarmInNumber, ptrAlarmInConfig, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set alarm input configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrAlarmInConfig);
            }
        }
        /// <summary>
        /// Older-layout variant of the alarm input setter, sized from NET_DVR_ALARMINCFG and sent
        /// with NET_DVR_SET_ALARMINCFG; the channel argument and the failure handling match the
        /// _V30 method.
        /// </summary>
        protected virtual void SetConfigurationForAlarmIn(INET_DVR_ALARMINCFG alarmInConfig, Int32 alarmInNumber)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_ALARMINCFG));
            IntPtr ptrAlarmInConfig = IntPtr.Zero;

            try
            {
                ptrAlarmInConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(alarmInConfig, ptrAlarmInConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set alarm input configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_ALARMINCFG, alarmInNumber, ptrAlarmInConfig, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set alarm input configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrAlarmInConfig);
            }
        }
        #endregion
        #region alarm out member methods

        /// <summary>
        /// alarmOutNumber is the SDK channel argument, one call per output, sized from
        /// NET_DVR_ALARMOUTCFG_V30; a rejected call throws.
        /// </summary>
        protected virtual void SetConfigurationForAlarmOut_V30(INET_DVR_ALARMOUTCFG alarmOutConfig, Int32 alarmOutNumber)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_ALARMOUTCFG_V30));
            IntPtr ptrAlarmOutConfig = IntPtr.Zero;

            try
            {
                ptrAlarmOutConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(alarmOutConfig, ptrAlarmOutConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set alarm output configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_ALARMOUTCFG_V30, alarmOutNumber, ptrAlarmOutConfig, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set Alarm Output configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrAlarmOutConfig);
            }
        }

        /// <summary>
        /// Older-layout alarm output setter sized from NET_DVR_ALARMOUTCFG, with the same
        /// per-output channel argument as the _V30 method.
        /// </summary>
        protected virtual void SetConfigurationForAlarmOut(INET_DVR_ALARMOUTCFG alarmOutConfig, Int32 alarmOutNumber)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NET_DVR_ALARMOUTCFG));
            IntPtr ptrAlarmOutConfig = IntPtr.Zero;

            try
            {
                ptrAlarmOutConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(alarmOutConfig, ptrAlarmOutConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set alarm output configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_ALARMOUTCFG, alarmOutNumber, ptrAlarmOutConfig, uBuffSize))
                {
                    // Unlike the other setters, this message names the structure rather than the
                    // setting.
                    throw new Exception("SDK call NET_DVR_ALARMOUTCFG failed: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrAlarmOutConfig);
            }
        }

        #endregion

        #region notification member methods

        /// <summary>
        /// Sizes the buffer from NotificationConfig and sends it with a numeric command literal.
        /// The INET_DVR_NOTIFICATIONS object passed must marshal into that size.
        /// </summary>
        protected virtual void SetConfigurationForNotifications(INET_DVR_NOTIFICATIONS notificationConfig)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NotificationConfig));
            IntPtr ptrNotificationConfig = IntPtr.Zero;

            try
            {
                ptrNotificationConfig = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(notificationConfig, ptrNotificationConfig, false);

                UInt32 uBuffSize = (UInt32)c;

                //set notification configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 127u, 0, ptrNotificationConfig, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set notification configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrNotificationConfig);
            }
        }

        /// <summary>
        /// _V30 notification setter sized from NotificationConfig_V30 with its own numeric command;
        /// otherwise the same as the method above.
        /// </summary>
        protected virtual void SetConfigurationForNotifications_V30(INET_DVR_NOTIFICATIONS notificationConfig)
        {
            // allocate global memory
            Int32 c = Marshal.SizeOf(typeof(NotificationConfig_V30));
            IntPtr ptrNotificationConfig_V30 = IntPtr.Zero;

            try
            {
                ptrNotificationConfig_V30 = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(notificationConfig, ptrNotificationConfig_V30, false);

                UInt32 uBuffSize = (UInt32)c;

                //set notification configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1035u, 0, ptrNotificationConfig_V30, uBuffSize))
                {
                    throw new Exception("SDK call failed - Can't set notification configuration: " + GetErrorMessage());
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrNotificationConfig_V30);
            }
        }

        #endregion

        #region serial member methods

        /// <summary>
        /// Serial setter that only logs a rejected call. Because of this, a bulk save that reaches
        /// this step carries on to the date and time step after it.
        /// </summary>
        public virtual void SetConfigurationForSerial(NET_DVR_RS232CFG serialConfig)
        {

            IntPtr ptrNetDvrRs232Cfg = IntPtr.Zero;
            try
            {
                // allocate global memory
                Int32 c = Marshal.SizeOf(typeof(NET_DVR_RS232CFG));
                ptrNetDvrRs232Cfg = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(serialConfig, ptrNetDvrRs232Cfg, false);

                UInt32 uBuffSize = (UInt32)c;

                //set serial configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_RS232CFG, 0, ptrNetDvrRs232Cfg, uBuffSize))
                {
                    FireLogWarning(string.Format("SDK call failed - Can't set serial configuration: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrNetDvrRs232Cfg);
            }
        }

        #endregion

        #region POS member methods

        /// <summary>
        /// Uses NET_DVR_ClientSetframeformat, which takes only the session and the pointer and no
        /// length. The NET_DVR_FRAMEFORMAT_V30 layout alone defines what the SDK reads from the
        /// buffer. A rejected call throws.
        /// </summary>
        public virtual void SetConfigurationForPos(NET_DVR_FRAMEFORMAT_V30 PosConfig)
        {

            IntPtr ptrPosConfig = IntPtr.Zero;
            try
            {
                // allocate global memory
                ptrPosConfig = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NET_DVR_FRAMEFORMAT_V30)));
                Marshal.StructureToPtr(PosConfig, ptrPosConfig, false);

                //set pos configuration
                if (!HikvisionInterop.NET_DVR_ClientSetframeformat(_userId, ptrPosConfig))
                {
                    throw new Exception(string.Format("SDK call failed - Can't set POS configuration: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrPosConfig);
            }
        }

        #endregion

        #region Device Time Member Methods

        /// <summary>
        /// Uses the userId argument rather than _userId for the SDK session. DvrTime.Set fills the
        /// structure from the DateTime before it is marshaled.
        /// </summary>
        public virtual void SetDeviceDateTime(DateTime time, int userId)
        {

            DvrTime setNetDvrTime = new DvrTime();
            setNetDvrTime.Set(time);

            // Marshal.SizeOf on the instance gives the same count as on its type; that count
            // serves as both the allocation size and the length argument.
            int szStructSize = Marshal.SizeOf(setNetDvrTime);

            IntPtr ptrSetNetDvrTime = IntPtr.Zero;
            ptrSetNetDvrTime = Marshal.AllocHGlobal(szStructSize);
            Marshal.StructureToPtr(setNetDvrTime, ptrSetNetDvrTime, true);

            try
            {
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(
                    userId,
                    HikvisionInterop.NET_DVR_SET_TIMECFG,
                    0,
                    ptrSetNetDvrTime,
                    (UInt32)szStructSize))
                {
                    throw new Exception(string.Format("SDK failed at SetDvrDateTime: {0}",
                        GetErrorMessage()));
                }
                // Runs only after the device accepted the new time. A failure throws past this
                // line and leaves the previous _deviceTimePcTimeDelta in place.
                _deviceTimePcTimeDelta = null;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrSetNetDvrTime);
            }
        }

        #endregion

        #region Time Zone Dst Member Methods

        /// <summary>
        /// Time zone and DST setter using the userId argument. The SDK result is discarded, so the
        /// method returns normally whether or not the device accepted the block.
        /// </summary>
        public virtual void SetDeviceDstConfig(INET_DVR_ZONEANDDST dstConfig, int userId)
        {

            IntPtr ptrSetNetDvrZoneAndDst = IntPtr.Zero;
            try
            {
                // allocate global memory
                Int32 c = Marshal.SizeOf(typeof(NET_DVR_ZONEANDDST));
                ptrSetNetDvrZoneAndDst = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(dstConfig, ptrSetNetDvrZoneAndDst, false);

                UInt32 uBuffSize = (UInt32)c;

                //set time zone and DST configuration
                HikvisionInterop.NET_DVR_SetDVRConfig(userId, 129u, 0, ptrSetNetDvrZoneAndDst, uBuffSize);
                //did not check result due to some returned false when actually changed
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrSetNetDvrZoneAndDst);
            }
        }

        #endregion

        #region HolidayConfig

        /// <summary>
        /// Holiday setter with the same pattern as the DST setter. It uses the userId argument, and
        /// the SDK result is not checked, so a rejected write is never surfaced.
        /// </summary>
        public virtual void SetDeviceHolidaysConfig(NET_DVR_HOLIDAY_PARAM_CFG holConfig, int userId)
        {

            IntPtr ptrSetNetDvrHolidayParamCfg = IntPtr.Zero;
            try
            {
                // allocate global memory
                Int32 c = Marshal.SizeOf(typeof(NET_DVR_HOLIDAY_PARAM_CFG));
                ptrSetNetDvrHolidayParamCfg = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(holConfig, ptrSetNetDvrHolidayParamCfg, false);

                UInt32 uBuffSize = (UInt32)c;

                //set holiday configuration
                HikvisionInterop.NET_DVR_SetDVRConfig(userId, 1241u, 0, ptrSetNetDvrHolidayParamCfg, uBuffSize);
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrSetNetDvrHolidayParamCfg);
            }
        }

        #endregion

        #region SNMPConfig

        /// <summary>
        /// SNMP setter using _userId and a numeric command. A rejected call throws with a message
        /// prefixed by the setter's role.
        /// </summary>
        public virtual void SetConfigurationForNetworSNMP(NET_DVR_SNMPCFG snmpConfig)
        {
            IntPtr ptrSNMPCfg = IntPtr.Zero;
            try
            {
                Int32 c = Marshal.SizeOf(typeof(NET_DVR_SNMPCFG));
                ptrSNMPCfg = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(snmpConfig, ptrSNMPCfg, false);

                UInt32 uBuffSize = (UInt32)c;

                //set network configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1113u, 0, ptrSNMPCfg, uBuffSize))
                {
                    throw new Exception(string.Format("SetConfigurationForSNMP - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrSNMPCfg);
            }
        }

        #endregion
        #region FTPConfig
        /// <summary>
        /// FTP setter using the named NET_DVR_SET_FTPCFG command; a rejected call throws.
        /// </summary>
        public virtual void SetConfigurationForNetworkFTP(NET_DVR_FTPCFG ftpConfig)
        {
            IntPtr ptrFTPCfg = IntPtr.Zero;
            try
            {
                Int32 c = Marshal.SizeOf(typeof(NET_DVR_FTPCFG));
                ptrFTPCfg = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(ftpConfig, ptrFTPCfg, false);

                UInt32 uBuffSize = (UInt32)c;

                //set network configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, HikvisionInterop.NET_DVR_SET_FTPCFG, 0, ptrFTPCfg, uBuffSize))
                {
                    throw new Exception(string.Format("SetConfigurationForFTP - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrFTPCfg);
            }
        }
        #endregion
        #region Virtual Streams
        /// <summary>
        /// Not virtual, unlike the other setters in this class. It passes 1 instead of 0 as the
        /// channel argument, and a rejected call throws.
        /// </summary>
        public void SetDeviceVstreamConfig(NET_DVR_ZEROCHANCFG vstreamcfg)
        {
            IntPtr ptrVstreamCfg = IntPtr.Zero;
            try
            {
                Int32 c = Marshal.SizeOf(typeof(NET_DVR_ZEROCHANCFG));
                ptrVstreamCfg = Marshal.AllocHGlobal(c);

                Marshal.StructureToPtr(vstreamcfg, ptrVstreamCfg, false);

                UInt32 uBuffSize = (UInt32)c;

                //set virtual stream configuration
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1103u, 1, ptrVstreamCfg, uBuffSize))
                {
                    throw new Exception(string.Format("SetConfigurationForVStream - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                //free global memory
                Marshal.FreeHGlobal(ptrVstreamCfg);
            }
        }
        #endregion

        #region From DeviceDriver
        /// <summary>
        /// Per-camera read. The work state is stored first, then ConfigurationCameraGet fills the
        /// rest, and only then is the retrieved event fired, so listeners see a filled
        /// _configurationDevice.
        /// </summary>
        public override void ConfigurationCameraRetrieve(Camera camera)
        {

            _configurationDevice.WorkState = (INET_DVR_WORKSTATE)GetWorkStateConfig();

            ConfigurationCameraGet(camera);

            FireConfigurationCameraRetrieved(camera);
        }

        /// <summary>
        /// Replaces CameraConfiguration with a one-element list holding only camera.Number.
        /// ConfigurationCameraSet later reads index 0 of this list, so that one-camera shape must
        /// still hold when it runs.
        /// </summary>
        protected virtual void ConfigurationCameraGet(Camera camera)
        {
            _configurationDevice.DeviceConfig = this.GetConfigurationForDevice();

            //build a system of cameras
            List<ConfigurationCameraInterop> cameraConfiguration = new List<ConfigurationCameraInterop>();
            // GetCameraConfig is keyed by camera.Number, while ConfigurationCameraSet later saves
            // state by camera.Slot.
            ConfigurationCameraInterop cameraConfig = GetCameraConfig(camera.Number);
            cameraConfiguration.Add(cameraConfig);

            _configurationDevice.CameraConfiguration = cameraConfiguration;

            _configurationDevice.InputAlarms = GetInputAlarms();
            _configurationDevice.OutputAlarms = GetOutputAlarms();
            
        }

        /// <summary>
        /// Must follow ConfigurationCameraRetrieve, since the state is sized from
        /// CameraConfiguration.Count, which is 1 after the per-camera read.
        /// </summary>
        public override Form ConfigurationCameraGetUi(Camera camera)
        {
            // have to use a copy of device state as it includes references to the lower layer interop classes
            HikvisionStateDevice deviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
            // LoadState copies values out of the interop objects into the serializable state
            // object.
            deviceState.LoadState(_configurationDevice);
            string xmlDeviceState = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            // The XML round trip produces _initialDeviceState, a separate deep copy that edits to
            // deviceState cannot reach. ConfigurationCameraSet compares against this copy to
            // decide what to write.
            _initialDeviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(typeof(HikvisionStateDevice), xmlDeviceState);

            // ConfigurationCameraSet calls Save on this stored control and reads its DeviceState,
            // so it must remain the active control until then.
            _configurationDeviceUiControl = new HikvisionDeviceConfigurationUi(deviceState, camera);

            // Wraps the control in a FormCameraConfiguration bound to this driver and camera.
            FormCameraConfiguration formCameraConfiguration = new FormCameraConfiguration(this, camera);
            formCameraConfiguration.ConfigurationControl = _configurationDeviceUiControl;
            return formCameraConfiguration;
        }

        /// <summary>
        /// Reads the V40 IP parameter block on channel 0 and makes it the only entry of
        /// IpParamCfgs. The list is cleared only after a successful read, so a failure throws and
        /// leaves the earlier entries in place.
        /// </summary>
        protected void UpdateIpParaCfg()
        {
            Int32 iBytesSize = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V40));
            IntPtr ptrIpParaCfgV40 = IntPtr.Zero;

            try
            {
                ptrIpParaCfgV40 = Marshal.AllocHGlobal(iBytesSize);
                UInt32 uReturnlen;

                //reads camera information for IP cameras
                Boolean boolRet = HikvisionInterop.NET_DVR_GetDVRConfig(
                   _userId,
                    HikvisionInterop.NET_DVR_GET_IPPARACFG_V40,
                    0, ptrIpParaCfgV40,
                    (UInt32)iBytesSize,
                    out uReturnlen);
                if (boolRet == false)
                {
                    throw new Exception("SDK call failed cannot get Ip camera information: " + GetErrorMessage());
                }

                // convert unmanaged memory (memory allocated from outside the scope of .NET) byte array pointer to structure
                NET_DVR_IPPARACFG_V40 getIpAccessConfigV40 = (NET_DVR_IPPARACFG_V40)Marshal.PtrToStructure(ptrIpParaCfgV40, typeof(NET_DVR_IPPARACFG_V40));
                // IsIPCameraOnlineForAlarmOut and GetIPChannelForDigitalAlarm both search this
                // list, so they see whatever the last successful read stored.
                _configurationDevice.IpParamCfgs.Clear();
                _configurationDevice.IpParamCfgs.Add(getIpAccessConfigV40);
            }
            finally
            {
                Marshal.FreeHGlobal(ptrIpParaCfgV40);
            }
        }

        /// <summary>
        /// Searches every IPChanInfo of every IpParamCfgs entry for the first IpId equal to ipId,
        /// and returns its Enable value through Convert.ToBoolean. Entries with IpId 0 are skipped,
        /// so ipId 0 or an id that is not found both return false.
        /// </summary>
        protected bool IsIPCameraOnlineForAlarmOut(int ipId)
        {
            bool isIpcinputCamera = false;
            for (int i = 0; i < _configurationDevice.IpParamCfgs.Count; i++)
            {
                // breakpanel carries a hit out of the inner loop, so the outer loop also stops at
                // the first match instead of scanning later entries.
                bool breakpanel = false; //flag to break out of outer forloop.
                foreach (NET_DVR_IPCHANINFO ipNetDvrIpchaninfo in _configurationDevice.IpParamCfgs[i].IPChanInfo)
                {
                    if (ipNetDvrIpchaninfo.IpId != 0)
                    {
                        if (ipNetDvrIpchaninfo.IpId == ipId)
                        {
                            isIpcinputCamera = Convert.ToBoolean(ipNetDvrIpchaninfo.Enable);
                            breakpanel = true;
                            break;
                        }
                    }
                }
                if (breakpanel)
                {
                    break;
                }
            }
            return isIpcinputCamera;
        }
        /// <summary>
        /// Returns a 1-based channel made from the position j inside entry i plus 64 for each
        /// earlier entry. It returns 0 when nothing matches, including for ipId 0, because zero
        /// entries are skipped.
        /// </summary>
        protected Int32 GetIPChannelForDigitalAlarm(Int32 ipId)
        {
            int ipChannel = 0;
            for (int i = 0; i < _configurationDevice.IpParamCfgs.Count; i++)
            {
                bool breakpanel = false; //flag to break out of outer forloop.
               NET_DVR_IPCHANINFO[] ipChanInfos = _configurationDevice.IpParamCfgs[i].IPChanInfo;
                for (int j = 0; j < ipChanInfos.Length; j++)
                {
                    NET_DVR_IPCHANINFO ipNetDvrIpchaninfo = ipChanInfos[j];
                    if (ipNetDvrIpchaninfo.IpId != 0)
                    {
                        if (ipNetDvrIpchaninfo.IpId == ipId)
                        {
                            // Example: a match at j = 2 in entry 0 gives 2 + 1 + 0 = 3; a match at
                            // j = 0 in entry 1 gives 0 + 1 + 64 = 65.
                            ipChannel = j + 1 + i * 64;
                            breakpanel = true;
                            break;
                        }
                    }
                }
                if (breakpanel)
                {
                    break;
                }
            }
            return ipChannel;
        }

        /// <summary>
        /// Turns the analog cameras of the device on or off
        /// </summary>
        /// <param name="cameras">camera states holding the requested enabled values</param>
        public virtual void EnableAnalogCameras(List<HikvisionStateCamera> cameras)
        {
            // Read-modify-write of the whole V31 block in one buffer. Only analog enable bytes
            // change, so every other field is written back exactly as the device reported it.
            Int32 iBytesSize = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG_V31));
            IntPtr ptrIpParaCfgV31 = IntPtr.Zero;

            try
            {
                ptrIpParaCfgV31 = Marshal.AllocHGlobal(iBytesSize);
                UInt32 uReturnlen;

                //reads analog settings
                Boolean boolRet = HikvisionInterop.NET_DVR_GetDVRConfig(
                   _userId,
                    HikvisionInterop.NET_DVR_GET_IPPARACFG_V31,
                    0, ptrIpParaCfgV31,
                    (UInt32)iBytesSize,
                    out uReturnlen);
                if (boolRet == false)
                {
                    throw new Exception("EnableAnalogCameras - SDK call NET_DVR_GetDVRConfig failed: " + GetErrorMessage());
                }

                // convert unmanaged memory (memory allocated from outside the scope of .NET) byte array pointer to structure
                NET_DVR_IPPARACFG_V31 getIpAccessConfigV31 = (NET_DVR_IPPARACFG_V31)Marshal.PtrToStructure(ptrIpParaCfgV31, typeof(NET_DVR_IPPARACFG_V31));

                // update values as requested
                for (int i = 0; i < getIpAccessConfigV31.AnalogChanEnable.Length; i++)
                {
                    // cameras is matched to AnalogChanEnable by index. An index past
                    // cameras.Count, or one whose camera is an IP camera, keeps the value read
                    // from the device.
                    if (cameras.Count > i)
                    {
                        if (!cameras[i].IsIPCamera)
                        {
                            // Convert.ToByte turns the requested EnabledNewValue into the byte
                            // stored for that analog channel.
                            getIpAccessConfigV31.AnalogChanEnable[i] = Convert.ToByte(cameras[i].EnabledNewValue);
                        }
                    }
                }
                // push changes to memory structure and replace old structure so it can be written to device

                Marshal.StructureToPtr(getIpAccessConfigV31, ptrIpParaCfgV31, true);

                //writes analog config
                boolRet = HikvisionInterop.NET_DVR_SetDVRConfig(
                    _userId,
                    HikvisionInterop.NET_DVR_SET_IPPARACFG_V31,
                    0,
                    ptrIpParaCfgV31,
                    (UInt32)iBytesSize);
                // A separate message from the read failure shows whether reading or writing the
                // block failed.
                if (boolRet == false)
                {
                    throw new Exception("EnableAnalogCameras - SDK call NET_DVR_SetDVRConfig failed: " + GetErrorMessage());
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrIpParaCfgV31);
            }
        }

        /// <summary>
        /// Keeps everything the base panel sets up and only overrides its username and password
        /// length limits.
        /// </summary>
        public override CameraIpAddUi CameraIpAddGetUiPanel()
        {
            CameraIpAddUi cameraIpAddUi = base.CameraIpAddGetUiPanel();

            cameraIpAddUi.MaxUsernameLength = 32;
            cameraIpAddUi.MaxPasswordLength = 16;

            return cameraIpAddUi;
        }

        /// <summary>
        /// reads the enabled flags of the analog channels
        /// </summary>
        /// <returns></returns>
        public virtual byte[] GetAnalogChannelEnabledArray()
        {
            // Reads the NET_DVR_IPPARACFG block on channel 0 and returns its AnalogChanEnable
            // array. Any SDK failure throws here, whereas CanDisapleAnalogChannels turns one error
            // code into false.
            Int32 iBytesSize = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG));
            IntPtr ptrIpParaCfg = IntPtr.Zero;

            try
            {
                ptrIpParaCfg = Marshal.AllocHGlobal(iBytesSize);
                UInt32 uReturnlen;

                //reads camera information for IP cameras
                Boolean boolRet = HikvisionInterop.NET_DVR_GetDVRConfig(
                   _userId,
                   HikvisionInterop.NET_DVR_GET_IPPARACFG,
                   0,
                   ptrIpParaCfg,
                   (UInt32)iBytesSize,
                   out uReturnlen);
                if (boolRet == false)
                {
                    throw new Exception("CamerasIpGet - SDK call NET_DVR_GetDVRConfig failed: " + GetErrorMessage());
                }

                // convert unmanaged memory (memory allocated from outside the scope of .NET) byte array pointer to structure
                NET_DVR_IPPARACFG IpAccessConfig = (NET_DVR_IPPARACFG)Marshal.PtrToStructure(ptrIpParaCfg, typeof(NET_DVR_IPPARACFG));
                // PtrToStructure has already copied the structure into managed memory, so freeing
                // the buffer in the finally block does not affect the returned array.
                return IpAccessConfig.AnalogChanEnable;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrIpParaCfg);
            }
        }

        /// <summary>
        /// checks whether the device supports the IP parameter configuration
        /// </summary>
        /// <returns></returns>
        protected bool CanDisapleAnalogChannels()
        {
            // Probes with the same read as GetAnalogChannelEnabledArray. A successful read returns
            // true, an SDK failure whose code is NotSupported returns false, and any other failure
            // throws.
            Int32 iBytesSize = Marshal.SizeOf(typeof(NET_DVR_IPPARACFG));
            IntPtr ptrIpParaCfg = IntPtr.Zero;

            try
            {
                ptrIpParaCfg = Marshal.AllocHGlobal(iBytesSize);
                UInt32 uReturnlen;

                //reads camera information for IP cameras
                Boolean boolRet = HikvisionInterop.NET_DVR_GetDVRConfig(
                   _userId,
                   HikvisionInterop.NET_DVR_GET_IPPARACFG,
                   0,
                   ptrIpParaCfg,
                   (UInt32)iBytesSize,
                   out uReturnlen);
                if (boolRet == false)
                {
                    // GetErrorCode is read immediately after the failed call, so it reports this
                    // call's error.
                    if (GetErrorCode() == ErrorCodeHikSdk.NotSupported)
                    {
                        return false;
                    }
                    else
                    {
                        throw new Exception("CamerasIpGet - SDK call NET_DVR_GetDVRConfig failed: " + GetErrorMessage());
                    }
                }
                // convert unmanaged memory (memory allocated from outside the scope of .NET) byte array pointer to structure
                NET_DVR_IPPARACFG IpAccessConfig = (NET_DVR_IPPARACFG)Marshal.PtrToStructure(ptrIpParaCfg, typeof(NET_DVR_IPPARACFG));

                return true;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrIpParaCfg);
            }
        }

        /// <summary>
        /// Fetches the IP camera list and copies address, credentials, port, manufacturer, type,
        /// model and title onto the first entry with the same Number. It then calls CamerasIpSet
        /// and fires the changed event; both still run when no entry matches.
        /// </summary>
        public virtual void CameraIpUpdate(Camera camera)
        {
            List<Camera> cameras = CamerasIpGet();

            for (int i = 0; i < cameras.Count; i++)
            {
                Camera cam = cameras[i];
                if (cam.Number == camera.Number)
                {
                    cam.Address = camera.Address;
                    cam.UserName = camera.UserName;
                    cam.Password = camera.Password;
                    cam.Port = camera.Port;
                    cam.Manufacturer = camera.Manufacturer;
                    cam.Type = camera.Type;
                    cam.Model = camera.Model;
                    cam.Title = camera.Title;
                    break;
                }
            }

            CamerasIpSet();

            FireConfigurationCameraChanged(camera);
        }

        /// <summary>
        /// Scans upward from DigitalChannelIndexBase for the first slot no camera uses. Example: a
        /// base of 32 with slots 32 and 33 taken returns 34. If every slot up to 63 is taken, the
        /// loop ends at 64, so a result of 64 means no slot was free.
        /// </summary>
        protected int CameraIpGetNextAvailableSlot(List<Camera> cameras)
        {
            int slot = DigitalChannelIndexBase;
            while (slot < 64)
            {
                if (cameras.Find(c => c.Slot == slot) == null)
                {
                    break;
                }
                slot++;
            }

            return slot;
        }

        /// <summary>
        /// Returns true when no camera in the list has a Slot equal to index. It checks only the
        /// list and applies no range limit.
        /// </summary>
        protected bool CameraIpIsIndexAvailable(List<Camera> cameras, int index)
        {
            if (cameras.Find(c => c.Slot == index) == null)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same scan as for slots, but over camera numbers and starting from the fixed value 32
        /// rather than DigitalChannelIndexBase. Example: with 32 and 34 in use it returns 33; with
        /// 32 through 63 all in use it returns 64.
        /// </summary>
        protected int CameraIpGetNextAvailableNumber(List<Camera> cameras)
        {
            int cameraNumber = 32;
            while (cameraNumber < 64)
            {
                if (cameras.Find(c => c.Number == cameraNumber) == null)
                {
                    break;
                }
                cameraNumber++;
            }

            return cameraNumber;
        }

        /// <summary>
        /// Collects every unused number from 32 to 63 in ascending order. The result is empty when
        /// all 32 numbers are taken.
        /// </summary>
        protected List<int> CameraIpGetAllAvailableNumbers(List<Camera> cameras)
        {
            List<int> availableNumbers = new List<int>();
            int cameraNumber = 32;
            while (cameraNumber < 64)
            {
                if (cameras.Find(c => c.Number == cameraNumber) == null)
                {
                    availableNumbers.Add(cameraNumber);
                }
                cameraNumber++;
            }

            return availableNumbers;
        }

        /// <summary>
        /// Requires ConfigurationCameraGetUi to have set _configurationDeviceUiControl and
        /// _initialDeviceState. It fires the changing event first and then writes only the parts
        /// whose state differs from that snapshot, so an unchanged dialog sends nothing to the
        /// device.
        /// </summary>
        public override void ConfigurationCameraSet(Camera camera)
        {
            FireConfigurationCameraChanging(camera);

            // update this.CurrentDeviceState from UI
            _configurationDeviceUiControl.Save();
            // Read after Save so it holds the values just taken from the UI fields.
            HikvisionStateDevice currentDeviceState = _configurationDeviceUiControl.DeviceState;

            // PUSH state to device if it was changed in camera interop class
            if (!_initialDeviceState.Cameras[0].Equals(currentDeviceState.Cameras[0]))
            {
                // update the configuration from device state, as UI will NOT directly change the interop class
                currentDeviceState.SaveStateCamera(camera.Slot, _configurationDevice);

                // Index 0 is the single camera stored by ConfigurationCameraGet; SaveStateCamera
                // has just written the UI values into it.
                ConfigurationCameraInterop configCam = _configurationDevice.CameraConfiguration[0];

                SetCameraConfig(configCam, false);
            }

            // PUSH state to device if it was changed in device interop class
            if (_initialDeviceState.SystemState.CircularRecording != currentDeviceState.SystemState.CircularRecording)
            {
                // Circular recording is the only device-level value compared here, so other system
                // edits from this dialog are not written by this method.
                currentDeviceState.SaveStateSystem(_configurationDevice);
                SetConfigurationForDevice(_configurationDevice.DeviceConfig);
            }

            // When the device reboots, the device-changed event replaces the camera-changed event
            // and camera.Settings is left untouched.
            if (ConfigurationDeviceShouldReboot())
            {
                // only reboot if we know we have changed something
                RebootDevice();
                FireConfigurationDeviceChanged(camera.Device);
            }
            else
            {
                // ensure old copy of settings are removed
                camera.Settings = string.Empty;

                // camera.Settings was emptied just before, so listeners see a camera without the
                // old stored settings.
                FireConfigurationCameraChanged(camera);
            }
        }


        /// <summary>
        /// Reads every configuration area into _configurationDevice, replacing the one-camera list
        /// the per-camera path leaves behind. A read that throws stops the sequence before Settings
        /// is written.
        /// </summary>
        public override void ConfigurationDeviceBulkRetrieve()
        {
            _configurationDevice.DeviceConfig = this.GetConfigurationForDevice();
            _configurationDevice.CameraConfiguration = GetCameraConfiguration(false);
            _configurationDevice.NetworkConfig = this.GetNetworkConfig();
            _configurationDevice.InputAlarms = GetInputAlarms();
            _configurationDevice.OutputAlarms = GetOutputAlarms();
            _configurationDevice.NotificationConfig = GetNotificationConfig();
            _configurationDevice.SerialConfiguration = GetSerialConfig();
            _configurationDevice.DeviceDateTime = GetDeviceDateTime();
            _configurationDevice.WorkState = (INET_DVR_WORKSTATE)GetWorkStateConfig();

            // persist data in XML format (could be interim or intentional save)
            // create from reference state object
            HikvisionStateDevice deviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
            // The state is sized from the camera count just read, so it holds one camera entry for
            // each configuration returned by GetCameraConfiguration.
            deviceState.LoadState(_configurationDevice);
            // This XML is the form ConfigurationDeviceBulkSet later deserializes.
            this.Device.Settings = this.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);

            // set settings object as well to ensure we have no hanging references to lower level interop classes
            this.Device.SettingsObject = deviceState;

            // Fired only after both Settings and SettingsObject are set, so listeners see the new
            // values.
            FireConfigurationDeviceBulkRetrieved(this.Device);
        }

        /// <summary>
        /// Returns false when the control is null or fails ConfigurationDeviceIsValid, and true
        /// after the UI state has been written as XML into Device.Settings. A control of another
        /// type makes the direct cast throw rather than return false.
        /// </summary>
        public override bool ConfigurationDeviceBulkSaveState(UserControl configControl)
        {
            HikvisionDeviceConfigurationUi deviceConfigUi = (HikvisionDeviceConfigurationUi)configControl;
            if (deviceConfigUi == null)
            {
                return false;
            }
            // Stored before validation and kept even when validation fails.
            _configurationDeviceUiControl = deviceConfigUi;

            // confirm widget is valid
            if (!this.ConfigurationDeviceIsValid())
            {
                return false;
            }

            // Save moves the UI fields into DeviceState before it is serialized.
            deviceConfigUi.Save();
            HikvisionStateDevice deviceState = deviceConfigUi.DeviceState;

            // create from reference state object
            this.Device.Settings = ConfigUtilities.GetXmlFromSerializedObject(typeof(HikvisionStateDevice), deviceState);
            return true;
        }

        public override void ConfigurationDeviceBulkSet(object deviceStateXML)
        {

            // cast deviceSettings to type
            HikvisionStateDevice deviceState = (HikvisionStateDevice)ConfigUtilities.GetDeserializedObjectFromXml(
                    typeof(HikvisionStateDevice),
                    (string)deviceStateXML);

            // fill _configurationDevice with information we know for comparision purposes
            // not the complete list as we know we are not changing the video, motion or num cameras values
            ConfigurationDeviceGet();

            FireConfigurationDeviceChanging(this.Device);

            // ConfigurationDeviceBulkSave reads this field to decide whether to write the date and
            // time.
            _currentDeviceState = deviceState;

            // Snapshot of the device as just read, taken before any incoming values are applied;
            // the reboot check at the end compares against it.
            _initialDeviceState = new HikvisionStateDevice(this, _configurationDevice.CameraConfiguration.Count);
            _initialDeviceState.LoadState(_configurationDevice);

            // Replaces the incoming address and control port with the device's current Ethernet1
            // values, so a bulk push keeps each device on its own address.
            deviceState.NetworkState.IpAddress = _configurationDevice.NetworkConfig.NetworkSettings.Ethernet1.IpAddress;
            deviceState.NetworkState.ControlPort = (int)_configurationDevice.NetworkConfig.NetworkSettings.Ethernet1.Port;

            // The incoming date and time is replaced with the value just read from the device.
            deviceState.SystemState.DeviceDateTime = _configurationDevice.DeviceDateTime;

            // keep the device's channel names for analog cameras

            for (int i = 0; i < deviceState.Cameras.Count; i++)
            {
                // Analog cameras take their title from the device's channel name, while IP cameras
                // keep the incoming title. Cameras[i] is paired with CameraConfiguration[i] by
                // index, so an incoming state listing more cameras than the device read makes the
                // indexer throw.
                if (!deviceState.Cameras[i].IsIPCamera)
                {
                    ConfigurationCameraInterop cameraConfig = _configurationDevice.CameraConfiguration[i];
                    deviceState.Cameras[i].Title = cameraConfig.GetChannelName();
                }
            }

            // fill the configuration device objects a 'patch' system with state
            // to create a diff copy we need ConfigurationDevice Object filled with valuess to diff from our supplied state

            deviceState.BulkPushConfig(_configurationDevice);

            // Writes the patched _configurationDevice to the device in the order set by
            // ConfigurationDeviceBulkSave.
            this.ConfigurationDeviceBulkSave();

            // Built from the patched in-memory objects, not from a new device read, so the reboot
            // decision compares intended values with the values found before the write.
            HikvisionStateDevice newDeviceState = new HikvisionStateDevice(this, this._configurationDevice.CameraConfiguration.Count);
            newDeviceState.LoadState(_configurationDevice);

            if (_initialDeviceState.ShouldRebootDevice(newDeviceState))
            {
                this.RebootDevice();
            }

            FireConfigurationDeviceChanged(this.Device);
        }

        /// <summary>
        /// The steps run in sequence, and a step that throws stops every step after it. The serial
        /// setter only logs its failures, so the date and time step can still run after it.
        /// </summary>
        protected void ConfigurationDeviceBulkSave()
        {
            //camera video config

            SetCamerasConfig(_configurationDevice.CameraConfiguration, true); // note must be before device config.

            //nvr network config

            SetNetworkConfig(_configurationDevice.NetworkConfig);

            //input alarm config

            SetInputAlarms(_configurationDevice.InputAlarms);

            //output alarm config

            SetOutputAlarms(_configurationDevice.OutputAlarms);

            //notifications config

            SetDvrNotifications();

            //device config

            SetConfigurationForDevice(_configurationDevice.DeviceConfig);

            //serial port config

            SetConfigurationForSerial(_configurationDevice.SerialConfiguration);

            // date and time

            if (_currentDeviceState.System.DeviceDateTimeChanged)
            {
                // Written last and only when the stored state flags a change. The session is
                // passed explicitly as _userId.
                SetDeviceDateTime(_configurationDevice.DeviceDateTime, _userId);
            }
        }


        #region Protected Methods

        /// <summary>
        /// A null argument gives a blank state sized by DefaultCameras in BulkBlank mode. Any other
        /// argument must be a HikvisionStateDevice, or the cast throws.
        /// </summary>
        public override UserControl ConfigurationDeviceBulkGetUi(object deviceStateObject)
        {
            ConfigMode mode = ConfigMode.BulkFromDevice;
            if (deviceStateObject == null)
            {
                deviceStateObject = new HikvisionStateDevice(this, this.DefaultCameras);
                mode = ConfigMode.BulkBlank;
            }

            HikvisionStateDevice deviceState = (HikvisionStateDevice)deviceStateObject;

            // create UI Control and populate
            _configurationDeviceUiControl = new HikvisionDeviceConfigurationUi(deviceState);

            // The manufacturer list is loaded only for NVR or hybrid devices; other devices leave
            // CameraManufacturers as the control sets it.
            if (this.Device.Capabilities.IsNvr || this.Device.Capabilities.IsHybrid)
            {
                _configurationDeviceUiControl.CameraManufacturers = CameraIpGetManufacturerInfoList();
            }
            // The mode tells the control whether it shows values read from a device or a blank
            // template.
            _configurationDeviceUiControl.ConfigMode = mode;
            return _configurationDeviceUiControl;
        }


        #endregion

        #endregion
    }
}
