/*
 * Reads and writes device configuration blocks through native SDK calls, and handles playback
 * time, position, seek and close for one device connection. Most configuration methods follow one
 * pattern: allocate an unmanaged buffer the size of the struct, marshal the struct or an input
 * selector into it, and call a Get or Set function with the session id in _userId, a numeric
 * command code and a channel argument. The result is then marshaled back and the buffer is freed
 * in a finally block. Getters react to failure in three ways: some throw, some log a warning and
 * return a default-constructed struct, and some call HandlingErrorMessage. The playback methods
 * share per-video CameraData, whose PlaybackHandle and FileData decide whether a video streams
 * from the device or plays from a local file through the PlayM4 functions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.InteropServices.ComTypes;

namespace EvsaNia.Vendors.Hikvision
{
    public partial class HikvisionDriver : DeviceDriver
    {
        #region VirtualMethods

        /// <summary>
        /// Reads the text-insertion configuration. A NET_DVR_TI_INPUT selector with DeviceID 0 and
        /// DeviceType 1 is passed in its own unmanaged buffer. Throws on SDK failure instead of
        /// returning a default.
        /// </summary>
        public virtual NET_DVR_TI_CFG_T GetDeviceTextInsertConfig()
        {
            NET_DVR_TI_CFG_T tiConfig;
            tiConfig = new NET_DVR_TI_CFG_T();

            // The output buffer is sized from the managed struct's marshaled layout, so the native
            // side must expect exactly this many bytes.
            int stTIUniSize = Marshal.SizeOf(tiConfig);
            IntPtr ptrTI = IntPtr.Zero;
            IntPtr ptrTIIuput = IntPtr.Zero;

            NET_DVR_TI_INPUT tiInput;
            tiInput = new NET_DVR_TI_INPUT();
            tiInput.DeviceID = 0;
            tiInput.DeviceType = 1;
            try
            {
                ptrTI = Marshal.AllocHGlobal(stTIUniSize);
                ptrTIIuput = Marshal.AllocHGlobal(Marshal.SizeOf(tiInput));
                Marshal.StructureToPtr(tiInput, ptrTIIuput, false);
                // AllocHGlobal does not clear memory, so marshaling the empty struct first gives
                // the output buffer the struct's default field values instead of leftover bytes.
                Marshal.StructureToPtr(tiConfig, ptrTI, false);

                if (!HikvisionInterop.NET_DVR_GetTextInCFG(_userId, ptrTIIuput, ptrTI))
                {
                    throw new Exception(String.Format("SDK call failed at GetDeviceTextInsertConfig: {0}", GetErrorMessage()));
                }

                // Reached only when the SDK call succeeded. On a throw, the finally block still
                // releases both buffers.
                tiConfig = (NET_DVR_TI_CFG_T)Marshal.PtrToStructure(ptrTI, typeof(NET_DVR_TI_CFG_T));
                return tiConfig;


            }
            finally
            {
                // Both pointers start as IntPtr.Zero, and FreeHGlobal ignores IntPtr.Zero. The
                // finally block is therefore correct even if an earlier allocation threw before
                // both buffers existed.
                Marshal.FreeHGlobal(ptrTI);
                Marshal.FreeHGlobal(ptrTIIuput);
            }
        }

        /// <summary>
        /// Writes a text-insertion configuration using the same DeviceID 0 / DeviceType 1 selector
        /// as the getter. Unlike the getter, it takes the session id as a parameter instead of
        /// using _userId. A failed SDK call is only logged as a warning, so callers get no signal
        /// that the write did not apply.
        /// </summary>
        public virtual void SetDeviceTextInsertionConfig(NET_DVR_TI_CFG_T TIConfig, int userId)
        {
            IntPtr strUniInfo = IntPtr.Zero;
            IntPtr ptrTiInput = IntPtr.Zero;
            NET_DVR_TI_INPUT tiInput;
            tiInput = new NET_DVR_TI_INPUT();
            tiInput.DeviceID = 0;
            tiInput.DeviceType = 1;

            try
            {
                strUniInfo = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(NET_DVR_TI_CFG_T)));
                ptrTiInput = Marshal.AllocHGlobal(Marshal.SizeOf(tiInput));
                Marshal.StructureToPtr(tiInput, ptrTiInput, false);
                // Both the selector and the configuration must be copied into unmanaged memory
                // before the call, because the SDK receives raw pointers.
                Marshal.StructureToPtr(TIConfig, strUniInfo, false);

                if (!HikvisionInterop.NET_DVR_SetTextInCFG(userId, ptrTiInput, strUniInfo))
                {
                    FireLogWarning(String.Format("SetDeviceTextInsertionConfig - SDK call failed: {0}", GetErrorMessage()));
                }

            }
            finally
            {
                Marshal.FreeHGlobal(strUniInfo);
                Marshal.FreeHGlobal(ptrTiInput);
            }



        }

        /// <summary>
        /// Reads the network bonding block with command code 1254 and channel -1. Throws on SDK
        /// failure. The byte count the SDK reports through dwReturn is not examined.
        /// </summary>
        public NET_DVR_NETWORK_BONDING GetConfigForNetworkBonding()
        {
            NET_DVR_NETWORK_BONDING networkBondingConfig = new NET_DVR_NETWORK_BONDING();

            int bondingConfigSize = Marshal.SizeOf(typeof(NET_DVR_NETWORK_BONDING));
            IntPtr unmanagedMemory = IntPtr.Zero;
            try
            {

                unmanagedMemory = Marshal.AllocHGlobal(bondingConfigSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1254u, -1, unmanagedMemory, (uint)bondingConfigSize, out dwReturn))
                {
                    throw new Exception("GetConfigForNetworkBonding - SDK call failed Couldn't retrieve Device Configuration: " + GetErrorMessage());
                }

                // PtrToStructure produces a fresh managed copy, so the struct stays valid after
                // the finally block frees the buffer.
                networkBondingConfig = (NET_DVR_NETWORK_BONDING)Marshal.PtrToStructure(unmanagedMemory, typeof(NET_DVR_NETWORK_BONDING));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedMemory);
            }

            return networkBondingConfig;

        }

        /// <summary>
        /// Writes the bonding block with command code 1255, one above the getter's code. The other
        /// get/set pairs in this file follow the same offset (1161/1162, 6111/6112, 1278/1279,
        /// 6109/6110, 1056/1057, 1280/1281). Failure is logged, not thrown.
        /// </summary>
        public void SetConfigurationForNetworkBonding(NET_DVR_NETWORK_BONDING bondingConfig)
        {
            IntPtr unmanagedMemory = IntPtr.Zero;
            try
            {


                int bondingConfigSize = Marshal.SizeOf(typeof(NET_DVR_NETWORK_BONDING));
                unmanagedMemory = Marshal.AllocHGlobal(bondingConfigSize);

                Marshal.StructureToPtr(bondingConfig, unmanagedMemory, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1255u, -1, unmanagedMemory, (uint)bondingConfigSize))
                {
                    FireLogWarning(String.Format("SetConfigurationForNetworkBonding - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanagedMemory);
            }

        }

        /// <summary>
        /// Reads the multi-address network block with command code 1161 on channel 0. Throws on
        /// failure, like the bonding getter.
        /// </summary>
        public NET_DVR_NETCFG_MULTI GetConfigForNetworkMultiAddresses()
        {
            NET_DVR_NETCFG_MULTI networkMultiAddresses = new NET_DVR_NETCFG_MULTI();
            int multiAddressConfigSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG_MULTI));
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(multiAddressConfigSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1161u, 0, unmanaged, (uint)multiAddressConfigSize, out dwReturn))
                {
                    throw new Exception("GetConfigForNetworkMultiAddresses - SDK call failed Couldn't retrieve Device Configuration: " + GetErrorMessage());
                }


                networkMultiAddresses = (NET_DVR_NETCFG_MULTI)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_NETCFG_MULTI));



            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }


            return networkMultiAddresses;
        }

        /// <summary>
        /// Writes the multi-address block with command code 1162 on channel 0. A failed write only
        /// produces a warning.
        /// </summary>
        public void SetConfigurationForNetworkMultiAddr(NET_DVR_NETCFG_MULTI mConfig)
        {
            IntPtr unmanaged = IntPtr.Zero;

            try
            {

                int multiConfigSize = Marshal.SizeOf(typeof(NET_DVR_NETCFG_MULTI));

                unmanaged = Marshal.AllocHGlobal(multiConfigSize);

                Marshal.StructureToPtr(mConfig, unmanaged, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1162u, 0, unmanaged, (uint)multiConfigSize))
                {
                    FireLogWarning(String.Format("SetConfigurationForNetworkMultiAddr - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }


        }

        /// <summary>
        /// Reads the UPnP block with command code 6111 and channel 0xff. On failure it logs and
        /// returns the default-constructed struct, so callers cannot tell an empty configuration
        /// from a failed read.
        /// </summary>
        public NET_DVR_UPNP_CFG GetUPnPConfig()
        {
            NET_DVR_UPNP_CFG upnpConfig;
            upnpConfig = new NET_DVR_UPNP_CFG();

            int upnpConfigSize = Marshal.SizeOf(typeof(NET_DVR_UPNP_CFG));
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(upnpConfigSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6111u, 0xff, unmanaged, (uint)upnpConfigSize, out dwReturn))
                {
                    FireLogWarning("GetUPnPConfig - SDK call failed Couldn't retrieve Device Configuration: " + GetErrorMessage());
                    // Returning from inside try still runs the finally block, so the buffer is
                    // freed on this path too.
                    return upnpConfig;
                }

                upnpConfig = (NET_DVR_UPNP_CFG)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_UPNP_CFG));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

            return upnpConfig;

        }

        /// <summary>
        /// Writes the UPnP block with command code 6112 and the same channel 0xff as the getter.
        /// Failure is only logged.
        /// </summary>
        public void SetUPnPConfiguration(NET_DVR_UPNP_CFG UpnpConfig)
        {
            IntPtr unmanaged = IntPtr.Zero;

            try
            {

                int upnpConfigSize = Marshal.SizeOf(typeof(NET_DVR_UPNP_CFG));
                unmanaged = Marshal.AllocHGlobal(upnpConfigSize);

                Marshal.StructureToPtr(UpnpConfig, unmanaged, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 6112u, 0xff, unmanaged, (uint)upnpConfigSize))
                {
                    FireLogWarning(String.Format("SetUPNPConfiguration - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

        }

        /// <summary>
        /// Uses a dedicated SDK function instead of the generic config call, so no command code or
        /// buffer length is passed. The SDK fills the buffer it is given. On failure it logs and
        /// returns the default struct.
        /// </summary>
        public NET_DVR_UPNP_NAT_STATE GetNetwork_UPnP_NAT_State()
        {
            NET_DVR_UPNP_NAT_STATE uPnPNatState;
            uPnPNatState = new NET_DVR_UPNP_NAT_STATE();


            int originalNatSize = Marshal.SizeOf(typeof(NET_DVR_UPNP_NAT_STATE));
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(originalNatSize);

                if (!HikvisionInterop.NET_DVR_GetUpnpNatState(_userId, unmanaged))
                {
                    FireLogWarning("GetNetwork_UPnP_NAT_State - SDK call failed: " + GetErrorMessage());
                    return uPnPNatState;
                }

                uPnPNatState = (NET_DVR_UPNP_NAT_STATE)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_UPNP_NAT_STATE));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

            return uPnPNatState;
        }

        /// <summary>
        /// Writes the device configuration block with command code 1101 on channel 0. It is the
        /// only setter here that throws on SDK failure, so derived classes and callers must be
        /// ready for an exception.
        /// </summary>
        protected virtual void SetDeviceConfiguration_V40(NET_DVR_DEVICECFG_V40 deviceConfig)
        {
            int deviceCfgSize = Marshal.SizeOf(typeof(NET_DVR_DEVICECFG_V40));
            IntPtr ptrDeviceCfg = IntPtr.Zero;
            try
            {
                ptrDeviceCfg = Marshal.AllocHGlobal(deviceCfgSize);
                Marshal.StructureToPtr(deviceConfig, ptrDeviceCfg, false);
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1101u, 0, ptrDeviceCfg, (uint)deviceCfgSize))
                {
                    throw new Exception(String.Concat("SDK call failed", GetErrorMessage()));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrDeviceCfg);
            }
        }

        /// <summary>
        /// Builds an HDDManagement by reading per-channel disk quotas, the disk group block and the
        /// dual-stream quota block. GetHDGroupConfig throws on SDK failure, while the two quota
        /// getters return defaults. That throw, or any other exception here such as DiskQuotaCfg
        /// being shorter than NumberOfChannels, is logged and turned into null, so callers must
        /// check for null.
        /// </summary>
        public virtual HDDManagement GetDeviceHDDManagement()
        {
            HDDManagement hddCfg = new HDDManagement();

            try
            {
                int numChannels = _configurationDevice.NumberOfChannels;

                for (int i = 0; i < numChannels; i++)
                {
                    // SDK channel numbers are one-based while the array is zero-based. With 4
                    // channels, slots 0..3 are filled from channels 1..4.
                    hddCfg.DiskQuotaCfg[i] = GetDiskQuotaConfig(i + 1);
                }

                hddCfg.DiskGroupCfg = GetHDGroupConfig();
                hddCfg.DualStreamDiskCfg = GetDualStreamDiskQuotaConfig();
            }
            catch (Exception ex)
            {
                FireLogWarning("Get Device HDD Management failed - " + ex.Message);
                return null;
            }
            return hddCfg;

        }

        /// <summary>
        /// Writes back only one part of an HDDManagement, chosen by the device's current
        /// StorageMode. The parts that are not written are ignored even if the caller changed them.
        /// </summary>
        public virtual void SetDeviceHDDManagement(HDDManagement hddCfg)
        {
            int setting = _configurationDevice.DeviceConfig.StorageMode;

            switch (setting)
            {
                // StorageMode 1 writes every channel's quota, again mapping array slot i to
                // channel i + 1.
                case 1:
                    {
                        for (int i = 0; i < _configurationDevice.NumberOfChannels; i++)
                        {
                            SetDiskQuotaConfiguration(hddCfg.DiskQuotaCfg[i], i + 1);
                        }
                        break;
                    }
                // StorageMode 2 writes only the dual-stream quota block.
                case 2:
                    {
                        SetDualStreamDiskQuotaConfig(hddCfg.DualStreamDiskCfg);
                        break;
                    }
                // Any other StorageMode value, including 0, writes the disk group block.
                default:
                    {
                        SetHDGroupConfiguration(hddCfg.DiskGroupCfg);
                        break;
                    }
            }
        }

        /// <summary>
        /// Reads one channel's disk quota with command code 1278. camnum is passed straight to the
        /// SDK, so callers supply the one-based channel number. On failure it logs and returns the
        /// default struct.
        /// </summary>
        public NET_DVR_DISK_QUOTA_CFG GetDiskQuotaConfig(int camnum)
        {
            NET_DVR_DISK_QUOTA_CFG cfg;
            cfg = new NET_DVR_DISK_QUOTA_CFG();

            int quotaCfgSize = Marshal.SizeOf(typeof(NET_DVR_DISK_QUOTA_CFG));
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(quotaCfgSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1278u, camnum, unmanaged, (uint)quotaCfgSize, out dwReturn))
                {
                    FireLogWarning("GetDiskQuotaConfig - SDK call failed: " + GetErrorMessage());
                    return cfg;
                }

                cfg = (NET_DVR_DISK_QUOTA_CFG)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_DISK_QUOTA_CFG));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);

            }

            return cfg;

        }

        /// <summary>
        /// Writes one channel's disk quota with command code 1279. camnum must be the same
        /// one-based number used for reading. Failure is only logged.
        /// </summary>
        public void SetDiskQuotaConfiguration(NET_DVR_DISK_QUOTA_CFG diskConfig, int camnum)
        {
            IntPtr unmanaged = IntPtr.Zero;

            try
            {

                int quotaCfgSize = Marshal.SizeOf(typeof(NET_DVR_DISK_QUOTA_CFG));
                unmanaged = Marshal.AllocHGlobal(quotaCfgSize);
                Marshal.StructureToPtr(diskConfig, unmanaged, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1279u, camnum, unmanaged, (uint)quotaCfgSize))
                {
                    FireLogWarning(String.Format("SetDiskQuotaConfiguration - SDK call failed: {0}", GetErrorMessage()));

                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

        }

        /// <summary>
        /// Reads the dual-stream quota block with command code 6109 and channel -1. On failure it
        /// logs and returns the default struct.
        /// </summary>
        public NET_DVR_DRAWFRAME_DISK_QUOTA_CFG GetDualStreamDiskQuotaConfig()
        {
            NET_DVR_DRAWFRAME_DISK_QUOTA_CFG cfg;
            cfg = new NET_DVR_DRAWFRAME_DISK_QUOTA_CFG();

            int dualStreamQuotaSize = Marshal.SizeOf(typeof(NET_DVR_DRAWFRAME_DISK_QUOTA_CFG));

            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(dualStreamQuotaSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6109u, -1, unmanaged, (uint)dualStreamQuotaSize, out dwReturn))
                {
                    FireLogWarning("GetDualStreamDiskQuotaConfig - SDK call failed: " + GetErrorMessage());
                    return cfg;
                }

                cfg = (NET_DVR_DRAWFRAME_DISK_QUOTA_CFG)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_DRAWFRAME_DISK_QUOTA_CFG));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

            return cfg;

        }

        /// <summary>
        /// Writes the dual-stream quota block with command code 6110 and channel -1. A failed write
        /// is logged only.
        /// </summary>
        public void SetDualStreamDiskQuotaConfig(NET_DVR_DRAWFRAME_DISK_QUOTA_CFG diskConfig)
        {
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                int dualStreamDiskQuotaSize = Marshal.SizeOf(typeof(NET_DVR_DRAWFRAME_DISK_QUOTA_CFG));

                unmanaged = Marshal.AllocHGlobal(dualStreamDiskQuotaSize);
                Marshal.StructureToPtr(diskConfig, unmanaged, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 6110u, -1, unmanaged, (uint)dualStreamDiskQuotaSize))
                {
                    FireLogWarning(String.Format("SetDualStreamDiskQuotaConfig - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

        }

        /// <summary>
        /// Reads the disk group block with command code 1056 on channel 0. This getter throws on
        /// failure, which is what makes GetDeviceHDDManagement return null when the read fails.
        /// </summary>
        public NET_DVR_HDGROUP_CFG GetHDGroupConfig()
        {
            NET_DVR_HDGROUP_CFG cfg;
            cfg = new NET_DVR_HDGROUP_CFG();

            int hdGroupCfgSize = Marshal.SizeOf(typeof(NET_DVR_HDGROUP_CFG));

            IntPtr unmanaged = IntPtr.Zero;
            try
            {
                unmanaged = Marshal.AllocHGlobal(hdGroupCfgSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1056u, 0, unmanaged, (uint)hdGroupCfgSize, out dwReturn))
                {
                    throw new Exception("GetHDGroupConfig - SDK call failed: " + GetErrorMessage());
                }

                cfg = (NET_DVR_HDGROUP_CFG)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_HDGROUP_CFG));


            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

            return cfg;

        }

        /// <summary>
        /// Writes the disk group block with command code 1057 on channel 0. Failure is logged, not
        /// thrown.
        /// </summary>
        public void SetHDGroupConfiguration(NET_DVR_HDGROUP_CFG diskConfig)
        {

            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                int hdGroupCfgSize = Marshal.SizeOf(typeof(NET_DVR_HDGROUP_CFG));

                unmanaged = Marshal.AllocHGlobal(hdGroupCfgSize);
                Marshal.StructureToPtr(diskConfig, unmanaged, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1057u, 0, unmanaged, (uint)hdGroupCfgSize))
                {
                    FireLogWarning(String.Format("SetHDGroupConfiguration - SDK call failed: {0}", GetErrorMessage()));
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

        }

        /// <summary>
        /// Reads the JPEG capture block with command code 1280. channelIndex is passed to the SDK
        /// unchanged. On failure it logs and returns the default struct.
        /// </summary>
        public NET_DVR_JPEG_CAPTURE_CFG Get_JPEG_CaptureConfig(int channelIndex)
        {

            NET_DVR_JPEG_CAPTURE_CFG jpegConfig;
            jpegConfig = new NET_DVR_JPEG_CAPTURE_CFG();

            int jpegConfigSize = Marshal.SizeOf(typeof(NET_DVR_JPEG_CAPTURE_CFG));

            IntPtr unmanaged = IntPtr.Zero;

            try
            {

                unmanaged = Marshal.AllocHGlobal(jpegConfigSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 1280u, channelIndex, unmanaged, (uint)jpegConfigSize, out dwReturn))
                {
                    FireLogWarning("Get_JPEG_CaptureConfig - SDK call failed Couldn't retrieve Device Configuration: " + GetErrorMessage());
                    return jpegConfig;
                }

                jpegConfig = (NET_DVR_JPEG_CAPTURE_CFG)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_JPEG_CAPTURE_CFG));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

            return jpegConfig;
        }

        /// <summary>
        /// Writes the JPEG capture block with command code 1281. SizeOf on the instance gives the
        /// same marshaled size as SizeOf on the type, so this buffer matches the getter's.
        /// </summary>
        public void SetConfigForJPEGCaptureConfig(NET_DVR_JPEG_CAPTURE_CFG config, int channelIndex)
        {
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                int jpegConfigSize = Marshal.SizeOf(config);
                unmanaged = Marshal.AllocHGlobal(jpegConfigSize);
                Marshal.StructureToPtr(config, unmanaged, false);

                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 1281u, channelIndex, unmanaged, (uint)jpegConfigSize))
                {
                    FireLogWarning("Cannot set NET_DVR_JPEG_CAPTURE_CFG: " + GetErrorMessage());
                }
            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }
        }

        /// <summary>
        /// Reads the web login block with command code 51106 and returns its first EncryptStrLen
        /// bytes as lowercase hex with no separators. On SDK failure, HandlingErrorMessage runs and
        /// String.Empty is returned.
        /// </summary>
        public string GetWebAuthenticationString()
        {
            NET_DVR_WEB_LOGIN_ENCRYPT_STR webLoginEncryp;

            webLoginEncryp = new NET_DVR_WEB_LOGIN_ENCRYPT_STR();

            int webLoginEncrypSize = Marshal.SizeOf(typeof(NET_DVR_WEB_LOGIN_ENCRYPT_STR));
            IntPtr unmanaged = IntPtr.Zero;

            string webAuthString = String.Empty;

            try
            {
                unmanaged = Marshal.AllocHGlobal(webLoginEncrypSize);

                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 51106u, 0, unmanaged, (uint)webLoginEncrypSize, out dwReturn))
                {
                    HandlingErrorMessage();
                    return webAuthString;
                }


                webLoginEncryp = (NET_DVR_WEB_LOGIN_ENCRYPT_STR)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_WEB_LOGIN_ENCRYPT_STR));

                // EncryptStrLen decides how many bytes are used. Array.Copy throws if that length
                // exceeds the length of WebLoginEncryptStr. A length of 0 yields an empty string.
                byte[] encryptedString = new byte[(int)webLoginEncryp.EncryptStrLen];

                Array.Copy(webLoginEncryp.WebLoginEncryptStr, encryptedString, (int)webLoginEncryp.EncryptStrLen);

                // BitConverter.ToString renders bytes as dash-separated uppercase pairs. For the
                // bytes 0x0A and 0xFF it gives "0A-FF", which becomes "0aff" after the dashes are
                // removed and the text is lowercased.
                return BitConverter.ToString(encryptedString).Replace("-", String.Empty).ToLowerInvariant();


            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }
        }

        /// <summary>
        /// Reads current bandwidth status with command code 2007 on channel 0. Every failure
        /// throws, with a user-facing localized message that includes the device title.
        /// </summary>
        public NET_DVR_BANDWIDTH_STATUS GetBandwidthStatus()
        {

            NET_DVR_BANDWIDTH_STATUS bandwidthStatus;
            bandwidthStatus = new NET_DVR_BANDWIDTH_STATUS();

            int bandwidthStatusSize = Marshal.SizeOf(typeof(NET_DVR_BANDWIDTH_STATUS));
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(bandwidthStatusSize);
                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2007u, 0, unmanaged, (uint)bandwidthStatusSize, out dwReturn))
                {
                    ErrorCodeHikSdk errorCode = GetErrorCode();
                    // A device that reports NotSupported gets its own localized message. Any other
                    // error code is appended by name to a generic "get status failed" text.
                    if (errorCode == ErrorCodeHikSdk.NotSupported)
                        throw new Exception(string.Format(CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticNotSupport), Device.Title));


                    throw new Exception(string.Format("{0} {1} {2}", Device.Title, CoordinatorText.GetText(TextId.HikvisionDeviceNetworkStatisticGetStatusFailed), errorCode.ToString()));
                }

                bandwidthStatus = (NET_DVR_BANDWIDTH_STATUS)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_BANDWIDTH_STATUS));

            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }
            return bandwidthStatus;
        }
        /// <summary>
        /// Reads the bandwidth configuration with command code 2016 on channel 0. On failure it
        /// calls HandlingErrorMessage and returns the default struct, unlike GetBandwidthStatus,
        /// which throws.
        /// </summary>
        public NET_DVR_BANDWIDTH_CFG GetDeviceBandwidthConfig()
        {
            NET_DVR_BANDWIDTH_CFG bandwidthConfiguration;
            bandwidthConfiguration = new NET_DVR_BANDWIDTH_CFG();

            int bandwidthCfgSize = Marshal.SizeOf(typeof(NET_DVR_BANDWIDTH_CFG));
            IntPtr unmanaged = IntPtr.Zero;

            try
            {
                unmanaged = Marshal.AllocHGlobal(bandwidthCfgSize);
                uint dwReturn;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 2016u, 0, unmanaged, (uint)bandwidthCfgSize, out dwReturn))
                {
                    HandlingErrorMessage();
                    return bandwidthConfiguration;
                }

                bandwidthConfiguration = (NET_DVR_BANDWIDTH_CFG)Marshal.PtrToStructure(unmanaged, typeof(NET_DVR_BANDWIDTH_CFG));


            }
            finally
            {
                Marshal.FreeHGlobal(unmanaged);
            }

            return bandwidthConfiguration;
        }

        /// <summary>
        /// A playback handle above -1 means a device playback session is open. The stop paths and
        /// failed opens leave it at -1 or below.
        /// </summary>
        public override bool IsPlayingBack(Video video)
        {
            CameraData cd = GetCameraData(video);
            return (cd.PlaybackHandle > -1);
        }

        /// <summary>
        /// Closes a video and releases its SDK resources. When no CameraData exists it returns
        /// before firing the VideoClose completion event.
        /// </summary>
        public override void VideoClose(Video video)
        {
            CameraData cameraData = CameraDataGet(video);

            if (cameraData == null)
                return;

            if (video.IsLocalFilePlayback)
            {
                // For local files, the state is set to Closed before the player is stopped. The
                // port is then stopped, its file closed and the port freed, in that order, so the
                // port is released only after the file it plays.
                this.SetVideoState(video, VideoState.Closed);
                int localFilePort = cameraData.FileData.LocalFilePort;
                HikvisionInterop.PlayM4_Stop(localFilePort);
                HikvisionInterop.PlayM4_CloseFile(localFilePort);
                HikvisionInterop.PlayM4_FreePort(localFilePort);
                // The local-file branch removes the entry from _cameraData by the video's camera
                // directly. The device branch goes through CameraDataRemove.
                _cameraData.Remove(video.Camera);
            }
            else
            {
                // Stops both live view and playback silently, so closing does not raise separate
                // stop events before the single VideoClose completion.
                this.LiveVideoStopSilent(video);
                this.PlaybackStopSilent(video);
                this.CameraDataRemove(video);
            }

            this.FireCommandVideoCompleted(video, Command.VideoClose);
        }

        /// <summary>
        /// Returns the current playback timestamp, or DateTime.MinValue when there is no
        /// CameraData, nothing is playing back, the end or start has been reached, or the on-screen
        /// time cannot be read.
        /// </summary>
        public virtual DateTime PlaybackGetTime(Video video)
        {
            IntPtr intPtr = IntPtr.Zero;
            CameraData cameraData = GetCameraData(video);

            if (cameraData == null)
                return DateTime.MinValue;

            DateTime time = DateTime.MinValue;

            try
            {
                if (video.IsLocalFilePlayback)
                {
                    // Local files have no on-screen time, so the time is the file's StartTime plus
                    // the player's elapsed seconds. With StartTime 10:00:00 and 90 seconds played,
                    // the result is 10:01:30.
                    uint seconds = 0;
                    seconds = HikvisionInterop.PlayM4_GetPlayedTime(cameraData.FileData.LocalFilePort);
                    // The all-ones value 0xFFFFFFFF is treated as zero, so the reported time falls
                    // back to the file's StartTime.
                    if (seconds == 0xFFFFFFFF)
                    {
                        seconds = 0;
                    }
                    return cameraData.FileData.StartTime.AddSeconds(seconds);
                }
                else if (this.IsPlayingBack(video))
                {
                    // The position is compared against 0 and 100. Values above 100 are treated as
                    // unusable, and the two bounds mark the end and the start of the recording.
                    int pos = GetPlaybackPosition(video);

                    if (pos > 100)
                    {
                        return DateTime.MinValue;
                    }
                    if (pos == 100)
                    {
                        // Reaching 100 ends playback only while moving forward. In states such as
                        // paused, the position can sit at 100 without ending the video.
                        if (video.State == VideoState.PlaybackFastForwarding || video.State == VideoState.PlaybackPlaying || video.State == VideoState.PlaybackFrameNext)
                        {
                            FireCommandVideoFailed(video, Command.PlaybackPlay, CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageVideoReachedEndOrBegin));
                            VideoRemoveLastFrame(cameraData);
                            // The failure event, last-frame removal and PlaybackEnded state are
                            // applied together, so the user sees the end-of-range message exactly
                            // when the state changes.
                            SetVideoState(video, VideoState.PlaybackEnded);                            
                            return DateTime.MinValue;
                        }
                    }

                    if (pos == 0)
                    {
                        // At position 0 only the backward-moving states end playback. Normal play
                        // starting at 0 continues.
                        if (video.State == VideoState.PlaybackRewinding || video.State == VideoState.PlaybackFramePrevious)
                        {
                            FireCommandVideoFailed(video, Command.PlaybackPlay, CoordinatorText.GetText(TextId.HikvisionDriverErrorMessageVideoReachedEndOrBegin));
                            VideoRemoveLastFrame(cameraData);
                            SetVideoState(video, VideoState.PlaybackEnded);
                            return DateTime.MinValue;
                        }
                    }

                    // The buffer is allocated only on this device-playback path. On the other
                    // paths intPtr stays IntPtr.Zero, and the finally block's FreeHGlobal does
                    // nothing.
                    DvrTime dvrTime = new DvrTime();
                    intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(dvrTime));
                    Marshal.StructureToPtr(dvrTime, intPtr, true);

                    if (HikvisionInterop.NET_DVR_GetPlayBackOsdTime(cameraData.PlaybackHandle, intPtr))
                    {
                        time = ((DvrTime)Marshal.PtrToStructure(intPtr, typeof(DvrTime))).AsDateTime;
                    }
                    else
                    {
                        // Do not cause unnecessary error notification to user
                        time = DateTime.MinValue;
                    }
                }
                return time;

            }
            finally
            {
                Marshal.FreeHGlobal(intPtr);
            }
        }

        /// <summary>
        /// Asks the SDK for the playback position using control code 13 with input value 0. The SDK
        /// writes the answer as an int into a buffer sized for one int.
        /// </summary>
        protected virtual int GetPlaybackPosition(Video video)
        {
            CameraData cd = GetCameraData(video);

            int pos = 0;
            IntPtr intPtr = IntPtr.Zero;

            try
            {
                intPtr = Marshal.AllocHGlobal(Marshal.SizeOf(pos));

                if (!HikvisionInterop.NET_DVR_PlayBackControl(cd.PlaybackHandle, 13, 0, intPtr))
                {
                    // Do not cause unnecessary error notification to user
                    FireLogWarning("GetPlaybackPosition failed: " + GetErrorMessage());
                    // Returning 100 on failure means PlaybackGetTime treats a forward-moving video
                    // as having reached its end.
                    return 100;
                }

                // The int is read back through PtrToStructure because the SDK wrote it into
                // unmanaged memory, not into the managed local.
                pos = (int)Marshal.PtrToStructure(intPtr, typeof(int));
                return pos;
            }
            finally
            {
                Marshal.FreeHGlobal(intPtr);
            }


        }

        /// <summary>
        /// Logs the SDK's last error code by name. When the SDK reports NoError, nothing is logged,
        /// so calling this after a successful call has no effect.
        /// </summary>
        protected void HandleError()
        {
            ErrorCodeHikSdk errorCode = (ErrorCodeHikSdk)HikvisionInterop.NET_DVR_GetLastError();

            if (errorCode == ErrorCodeHikSdk.NoError)
                return;

            string errorMsg = string.Format("SDK call failed: {0}", errorCode);

            FireLogWarning(errorMsg);
        }

        /// <summary>
        /// Same as the parameterless overload, but puts the caller's message before the error code
        /// name in the warning.
        /// </summary>
        protected void HandleError(string message)
        {
            ErrorCodeHikSdk errorCode = (ErrorCodeHikSdk)HikvisionInterop.NET_DVR_GetLastError();

            if (errorCode == ErrorCodeHikSdk.NoError)
                return;

            string errorMsg = string.Format("SDK call failed: {0} - {1}", message, errorCode);
            FireLogWarning(errorMsg);
        }

        /// <summary>
        /// Reads the player error for the given port and always logs it. It also raises a generic
        /// "Error playing video" exception event, with no NoError check, unlike HandleError.
        /// </summary>
        protected void HandleErrorPlayM4(int playHandle, string message)
        {
            int errorCode = HikvisionInterop.PlayM4_GetLastError(playHandle);
            string errorMsg = string.Format("SDK call failed: {0} - {1}", message, errorCode);
            FireLogWarning(errorMsg);
            FireException(new Exception("Error playing video"));
        }

        /// <summary>
        /// Moves playback to the given time. Virtual streams are ignored, and the playback speed
        /// index resets to 0. Local files seek within the open file. Device videos restart playback
        /// at the requested time and fall back to earlier minutes when the device refuses the exact
        /// time.
        /// </summary>
        public override void PlaybackSeek(Video video, DateTime time)
        {
            if (video.Camera.IsVirtualStream)
            {
                return;
            }

            video.PlaybackSpeedIndex = 0;

            CameraData cd = GetCameraData(video);

            // Binds the CameraData to this video if it has none yet, so later callbacks can find
            // the video the data belongs to.
            if (cd.Video == null)
                cd.Video = video;

            video.IsAlternateStream = false;

            if (video.IsLocalFilePlayback)
            {
                if (DoSeekFilePlayback(cd, time))
                {
                    // A successful file seek resets the forward multiplier to 1, so playback
                    // resumes at normal speed.
                    cd.ForwardMultiplier = 1F;
                    this.FireCommandVideoCompleted(video, Command.PlaybackSeek);
                }
                else
                {
                    // When the SDK has an error message, it is appended in parentheses to the
                    // localized cannot-seek text. Otherwise only the localized text is shown.
                    string errorMessage = String.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                    string sdkErrorMessage = GetErrorMessage();
                    if (!String.IsNullOrEmpty(sdkErrorMessage))
                        errorMessage += String.Format(" ({0})", sdkErrorMessage);

                    this.FireCommandVideoFailed(video, Command.PlaybackSeek, errorMessage);
                }
            }
            else
            {
                CancelEventArgs e = new CancelEventArgs();
                // Listeners can cancel the opening. A cancel returns silently, before live view or
                // playback is stopped.
                FireVideoOpening(video, ConnectionType.Playback, e);
                if (e.Cancel)
                    return;

                // Live view and any current playback are stopped before the new seek, so DoSeek
                // starts from a closed state.
                this.LiveVideoStopSilent(video);
                this.PlaybackStopSilent(video);

                int tries = 0;
                bool success = false;
                // FontSizeNormal is used as the retry limit. With a limit of three, a seek to
                // 12:00 tries 12:00, 11:59 and 11:58, stopping at the first success.
                while (tries < FontSizeNormal)
                {
                    success = DoSeek(video, time);
                    if (success)
                        break;

                    //Sometimes a specific time can't be seeked... continuely minus 1 minute until one success
                    time = time.Subtract(TimeSpan.FromMinutes(1));
                    tries++;
                }

                if (!success)
                {
                    // When every attempt fails, live view is shown again, so the video is not left
                    // blank after both streams were stopped.
                    this.LiveVideoShow(video);
                    string errorMessage = String.Format(CoordinatorText.GetText(TextId.CommonErrorMessageCannotSeek), time);
                    string sdkErrorMessage = GetErrorMessage();
                    if (!String.IsNullOrEmpty(sdkErrorMessage))
                        errorMessage += String.Format(" ({0})", sdkErrorMessage);

                    this.FireCommandVideoFailed(video, Command.PlaybackSeek, errorMessage);
                    return;
                }

                // On success both the opened event and the seek completion fire, in that order.
                FireVideoOpened(video, ConnectionType.Playback);
                FireCommandVideoCompleted(video, Command.PlaybackSeek);
            }
        }

        /// <summary>
        /// Turns a target time into a fraction of the file's length for the player. With StartTime
        /// 10:00:00, EndTime 10:10:00 and a target of 10:02:30, the fraction is 150 / 600 = 0.25.
        /// No clamping is done here, so what a fraction outside 0 to 1 does is up to
        /// PlayM4_SetPlayPos.
        /// </summary>
        protected virtual bool DoSeekFilePlayback(CameraData cd, DateTime time)
        {
            var targetPositionTimeSpan = cd.FileData.EndTime.Subtract(cd.FileData.StartTime);
            var seekedTimeSpan = time.Subtract(cd.FileData.StartTime);
            double targetPositionPercentage = seekedTimeSpan.TotalSeconds / targetPositionTimeSpan.TotalSeconds;
            // The fraction is converted to float because the player's position parameter is
            // single-precision. The player's success flag is returned unchanged.
            return HikvisionInterop.PlayM4_SetPlayPos(cd.FileData.LocalFilePort, Convert.ToSingle(targetPositionPercentage));
        }       
        #endregion

    }
}
