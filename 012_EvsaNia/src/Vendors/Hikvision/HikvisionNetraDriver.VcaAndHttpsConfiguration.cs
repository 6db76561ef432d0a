/*
 * Moves device configuration structures between managed code and the SDK. Each structure is copied
 * into unmanaged memory from AllocHGlobal, passed by pointer to a HikvisionInterop get or set call
 * for the session in _userId, and the memory is freed in a finally block. Getters read the buffer
 * back into a structure and fall back to a default-constructed one when the call fails. Setters
 * marshal the caller's structure first. Failures go to HandlingErrorMessage, except in the HTTPS
 * setter, which logs a warning.
 */
using System;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.Hikvision {
    public partial class HikvisionNetraDriver : HikvisionDriver {
        /// <summary>
        /// The channel is not part of the config structure. It travels in a separate
        /// NET_DVR_CHANNEL_GROUP buffer, whose Size field is set to its own marshalled size and
        /// whose Group is fixed at 0. The 1u passed with it matches that single group.
        /// </summary>
        public void SetVcaDetentionCfg(NET_DVR_VCA_DETION_CFG config, int channel) {
            var size = Marshal.SizeOf(typeof(NET_DVR_VCA_DETION_CFG));
            NET_DVR_CHANNEL_GROUP group = new NET_DVR_CHANNEL_GROUP();
            int group_size = Marshal.SizeOf(typeof(NET_DVR_CHANNEL_GROUP));
            group.Size = group_size;
            group.Channel = channel;
            group.Group = 0;
       
            // Both pointers start at IntPtr.Zero so the finally block can free them even if an
            // allocation throws, because FreeHGlobal does nothing for IntPtr.Zero.
            IntPtr lpVcaDetionConfig = IntPtr.Zero;
            IntPtr lpGroupCfg = IntPtr.Zero;
            try
            {
                lpVcaDetionConfig = Marshal.AllocHGlobal(size);
                lpGroupCfg = Marshal.AllocHGlobal(group_size);

                // The false flag is right here because newly allocated memory holds no earlier
                // structure whose contents would need releasing.
                Marshal.StructureToPtr<NET_DVR_VCA_DETION_CFG>(config, lpVcaDetionConfig, false);
                Marshal.StructureToPtr<NET_DVR_CHANNEL_GROUP>(group, lpGroupCfg, false);
        
                if (!HikvisionInterop.NET_DVR_SetDeviceConfig(_userId, 5040u, 1u, lpGroupCfg, (uint)group_size, IntPtr.Zero, lpVcaDetionConfig, (uint)size)) {
                    HandlingErrorMessage();
                }
            }
            finally
            {
                Marshal.FreeHGlobal(lpVcaDetionConfig);
                Marshal.FreeHGlobal(lpGroupCfg);
            }
        }

        public NET_DVR_CUSTOM_PROTOCAL GetCustomProtocolConfig(int customId) {
            NET_DVR_CUSTOM_PROTOCAL config = new NET_DVR_CUSTOM_PROTOCAL();
            var size = Marshal.SizeOf(typeof(NET_DVR_CUSTOM_PROTOCAL));
            IntPtr ptrStruct = IntPtr.Zero;
            
            try
            {
                ptrStruct = Marshal.AllocHGlobal(size);
                uint bytesReturned;
            
                // customId is passed in the slot the HTTPS getter fills with 0.
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6116u, customId, ptrStruct, (uint)size, out bytesReturned)) {
                    HandlingErrorMessage();
                    // After a failed call, the caller gets the structure built at the top with all
                    // fields at their defaults.
                    return config;
                }
            
                config = (NET_DVR_CUSTOM_PROTOCAL)Marshal.PtrToStructure(ptrStruct, typeof(NET_DVR_CUSTOM_PROTOCAL));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrStruct);
            }
        
            return config;
        }

        /// <summary>
        /// Returns StorageMode from the V40 device configuration, or 0 when
        /// GetDeviceConfiguration_V40 yields null.
        /// </summary>
        public override int DeviceCurrentStorageMode(Device device) {
            NET_DVR_DEVICECFG_V40 cfg = GetDeviceConfiguration_V40();
            if (cfg != null) {
                return cfg.StorageMode;
            }

            return 0;
        }
        
        public NET_DVR_HTTPS_CFG GetHttpsConfig()
        {
            NET_DVR_HTTPS_CFG httpsConf = new NET_DVR_HTTPS_CFG();
            var size = Marshal.SizeOf(typeof(NET_DVR_HTTPS_CFG));
            IntPtr ptrStruct = IntPtr.Zero;
        
            try
            {
                ptrStruct = Marshal.AllocHGlobal(size);
                uint bytesReturned;
            
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(_userId, 6134u, 0, ptrStruct, (uint)size, out bytesReturned)) {
                    HandlingErrorMessage();
                    return httpsConf;
                }
            
                httpsConf = (NET_DVR_HTTPS_CFG)Marshal.PtrToStructure(ptrStruct, typeof(NET_DVR_HTTPS_CFG));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrStruct);
            }
        
            return httpsConf;
        }
        
        public void SetHttpsConfig(NET_DVR_HTTPS_CFG httpsConf)
        {
            IntPtr ptrStruct = IntPtr.Zero;
            
            try
            {
                // The size comes from the passed instance, and the buffer is allocated to exactly
                // that many bytes.
                int size = Marshal.SizeOf<NET_DVR_HTTPS_CFG>(httpsConf);
                ptrStruct = Marshal.AllocHGlobal(size);
                Marshal.StructureToPtr<NET_DVR_HTTPS_CFG>(httpsConf, ptrStruct, false);
        
                // A failure here only logs a warning with the SDK error text, so the caller gets
                // no other signal that the settings were not applied.
                if (!HikvisionInterop.NET_DVR_SetDVRConfig(_userId, 6135u, 0, ptrStruct, (uint)size)) {
                    FireLogWarning("Cannot set NET_DVR_HTTPS_CFG: " + HikvisionDriver.GetErrorMessage());
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrStruct);
            }
        }
        
        protected class AnprRealTimeResult {
            public Video video { get; set; }
            public DateTime realTime { get; set; }
        }
    }
}
