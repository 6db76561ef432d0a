/*
 * Reads device settings from a Hikvision unit through the vendor SDK, with one method per settings
 * group, and every SDK call passes the login handle _userId. Each reader allocates an unmanaged
 * buffer the size of the marshaled structure and asks the SDK to fill it. Most use
 * NET_DVR_GetDVRConfig with a command code plus a channel index, or 0 or -1 for device-wide
 * settings. The buffer is then copied back with Marshal.PtrToStructure and freed in a finally
 * block. On failure, many readers throw with GetErrorMessage text, while others log a warning,
 * return a default structure or an empty list, tolerate the not-supported error, or retry.
 * GetDeviceDateTime also updates the shared _deviceTimePcTimeDelta.
 */
namespace EvsaNia.Vendors.Hikvision
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Threading;


    /// <summary>
    ///  Hikvision Sdk Driver Implementation.
    ///  For NET_DVR_SendWithRecvRemoteConfig there is a C# sample, with
    ///  Network Management, that implements Send with receive remote config
    ///  "Sample code gateway interface, more detailed information could refer to:
    ///     doc-> English help index ->device network SDK Development Manual 
    ///     V5.2.9.31 - > Appendix C URL Index C.5 Network Management"
    /// </summary>
    public partial class HikvisionDriver : DeviceDriver
    {
        /// <summary>
        /// Reads the device-wide advanced network settings with channel 0 and throws on failure.
        /// Unlike the DDNS and email readers, it returns the concrete NET_DVR_NETAPPCFG rather than
        /// an interface.
        /// </summary>
        public virtual NET_DVR_NETAPPCFG GetConfigurationForNetworkAdvanced()
        {
            NET_DVR_NETAPPCFG configuration = new NET_DVR_NETAPPCFG();
            // Marshal.SizeOf gives the unmanaged layout size. That same number is both the
            // allocation size and the buffer length handed to the SDK, so the two always agree.
            int size = Marshal.SizeOf(typeof(NET_DVR_NETAPPCFG));
            // Starting at IntPtr.Zero lets the finally block call FreeHGlobal even when
            // AllocHGlobal throws, because FreeHGlobal does nothing for a zero pointer.
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                // The buffer is read only after this call returns true. On a false result nothing
                // is copied out of it.
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.DvrGetAdvancedNetwork_V30,
                                    0,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    // Throwing here still runs the finally block, so the unmanaged buffer is freed
                    // on the error path as well.
                    throw new Exception("SDK call failed - Can't get Advanced network configuration - " + GetErrorMessage());
                }
                // PtrToStructure copies the bytes into a new managed value. Freeing the buffer
                // afterwards therefore cannot affect the configuration that is returned.
                configuration = (NET_DVR_NETAPPCFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_NETAPPCFG));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads DDNS settings in the V30 layout for the whole device. It returns them as
        /// INET_DVR_DDNSPARA, so callers can treat this result and the extended layout from
        /// GetConfigurationForDdns the same way.
        /// </summary>
        public virtual INET_DVR_DDNSPARA GetConfigurationForDdns_V30()
        {
            // This default instance is either replaced on success or never returned, because
            // failure throws.
            NET_DVR_DDNSPARA_V30 configuration = new NET_DVR_DDNSPARA_V30();
            int size = Marshal.SizeOf(typeof(NET_DVR_DDNSPARA_V30));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.NetDvrGetDdnsConfig,
                                    0,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get DDNS configuration - " + GetErrorMessage());
                }

                configuration = (NET_DVR_DDNSPARA_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_DDNSPARA_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the extended DDNS layout using the same allocate, query, copy and free sequence as
        /// the V30 reader. Only the command code and the structure change, so the buffer size
        /// follows NET_DVR_DDNSPARA_EX.
        /// </summary>
        public virtual INET_DVR_DDNSPARA GetConfigurationForDdns()
        {
            NET_DVR_DDNSPARA_EX configuration = new NET_DVR_DDNSPARA_EX();
            int size = Marshal.SizeOf(typeof(NET_DVR_DDNSPARA_EX));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.NetDvrGetDdnsConfig_Ex,
                                    0,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    // The message names the extended read, so this failure can be told apart from
                    // the V30 DDNS failure.
                    throw new Exception("SDK call failed - Can't get Extended DDNS configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_DDNSPARA_EX)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_DDNSPARA_EX));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the V30 email settings for the whole device (channel 0) and returns them through
        /// INET_DVR_EMAILCFG. Any SDK failure throws.
        /// </summary>
        public virtual INET_DVR_EMAILCFG GetConfigurationForNetworkEmail_V30()
        {
            NET_DVR_EMAILCFG_V30 configuration = new NET_DVR_EMAILCFG_V30();
            int size = Marshal.SizeOf(typeof(NET_DVR_EMAILCFG_V30));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.DVR_GET_EMAILCFG_V30,
                                    0,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    // The text matches the plain email reader's message, so the exception alone
                    // does not show which layout was requested.
                    throw new Exception(string.Format("SDK call failed - Can't get network email configuration - {0}", GetErrorMessage()));
                }
                configuration = (NET_DVR_EMAILCFG_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_EMAILCFG_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;

        }

        /// <summary>
        /// Counterpart of the V30 email reader that uses the plain NET_DVR_EMAILCFG layout and
        /// command. It has the same throw-on-failure behaviour.
        /// </summary>
        public virtual INET_DVR_EMAILCFG GetConfigurationForNetworkEmail()
        {
            NET_DVR_EMAILCFG configuration = new NET_DVR_EMAILCFG();
            int size = Marshal.SizeOf(typeof(NET_DVR_EMAILCFG));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.NetDvrGetEmailCfg,
                                    0,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get network email configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_EMAILCFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_EMAILCFG));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads timelapse compression for one channel. channelIndex goes straight to the SDK as
        /// its channel argument, with no range check here, so numbering follows whatever the device
        /// accepts.
        /// </summary>
        public virtual NET_DVR_COMPRESSIONCFG_TIMELAPSE GetConfigurationForTimelapse(int channelIndex)
        {
            NET_DVR_COMPRESSIONCFG_TIMELAPSE configuration = new NET_DVR_COMPRESSIONCFG_TIMELAPSE();
            int size = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_TIMELAPSE));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.NETDVR_NEW_GETSTREAMCFG,
                                    channelIndex,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get compression configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_COMPRESSIONCFG_TIMELAPSE)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_COMPRESSIONCFG_TIMELAPSE));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }



        /// <summary>
        /// Reads V30 compression settings for one channel and exposes them through
        /// INET_DVR_COMPRESSIONCFG, like the Ex and Para readers below.
        /// </summary>
        public virtual INET_DVR_COMPRESSIONCFG GetConfigurationForCompression_V30(int channelIndex)
        {
            // The null start means this structure type is a reference type. Null never reaches the
            // caller, because a failed SDK call throws before the return.
            NET_DVR_COMPRESSIONCFG_V30 configuration = null;
            int size = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_V30));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.NetDvrGetCompressCfgV30,
                                    channelIndex,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    throw new Exception("SDK Call failed - Can't get compression configuration - " + GetErrorMessage());
                }

                configuration = (NET_DVR_COMPRESSIONCFG_V30)Marshal.PtrToStructure(
                    ptrConfig,
                    typeof(NET_DVR_COMPRESSIONCFG_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the Ex compression layout through its own command. The result shares the
        /// INET_DVR_COMPRESSIONCFG return type with the V30 and Para readers.
        /// </summary>
        public virtual INET_DVR_COMPRESSIONCFG GetConfigurationForCompression(int channelIndex)
        {
            NET_DVR_COMPRESSIONCFG_EX configuration = new NET_DVR_COMPRESSIONCFG_EX();
            int size = Marshal.SizeOf(typeof(NET_DVR_COMPRESSIONCFG_EX));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                                    _userId,
                                    (uint)HikvisionCommands.NetDvrGetmStreamCfg,
                                    channelIndex,
                                    ptrConfig,
                                    (uint)size,
                                    out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get compression configuration - " + GetErrorMessage());
                }

                configuration = (NET_DVR_COMPRESSIONCFG_EX)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_COMPRESSIONCFG_EX));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Different cameras return sometimes v30 structures sometimes not.
        /// </summary>
        /// <param name="channelIndex">
        /// The input parameters
        /// </param>
        public virtual INET_DVR_COMPRESSIONCFG GetConfigurationForCompression_Para(int channelIndex)
        {
            // As in the V30 reader, the null start is never returned, since a failed call throws.
            NET_DVR_COMPRESSION_PARA configuration = null;
            int size = Marshal.SizeOf(typeof(NET_DVR_COMPRESSION_PARA));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);

                // This dedicated entry point receives neither a buffer length nor a byte count.
                // The Marshal.SizeOf allocation above is therefore the only thing that matches the
                // buffer to NET_DVR_COMPRESSION_PARA.
                if (!HikvisionInterop.NET_DVR_GetCompressionPara(
                        _userId,
                        channelIndex,
                        ptrConfig)
                )
                {
                    throw new Exception("SDK Call failed - Can't get compression configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_COMPRESSION_PARA)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_COMPRESSION_PARA));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Obtain the recording configuration - RecordSchedule
        /// </summary>
        public virtual INET_DVR_RECORD GetConfigurationForRecord_V30(int channelIndex)
        {
            // Reads the V30 recording configuration for one channel and throws if the SDK call
            // fails.
            NET_DVR_RECORD_V30 configuration = new NET_DVR_RECORD_V30();
            int size = Marshal.SizeOf(typeof(NET_DVR_RECORD_V30));

            IntPtr ptrConfig = IntPtr.Zero;
            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetRecordCfg,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get record configuration - " + GetErrorMessage());
                }

                configuration = (NET_DVR_RECORD_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_RECORD_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Plain-layout recording reader. Unlike its V30 counterpart, it does not throw when the
        /// SDK call fails.
        /// </summary>
        public virtual INET_DVR_RECORD GetConfigurationForRecord(int channelIndex)
        {
            NET_DVR_RECORD configuration = new NET_DVR_RECORD();
            int size = Marshal.SizeOf(typeof(NET_DVR_RECORD));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.DvrGetRecordCfg,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    // The structure is copied only on success. Otherwise the default
                    // NET_DVR_RECORD created above stays in place.
                    configuration = (NET_DVR_RECORD)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_RECORD));
                }
                else
                {
                    // Failure only logs a warning, without the SDK error text. The caller then
                    // receives the default-constructed record configuration instead of an
                    // exception.
                    FireLogWarning("Cannot get record configuration");
                }
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the V31 picture configuration for one channel and returns it through
        /// INET_DVR_PICCFG, as the V30 and Ex picture readers do.
        /// </summary>
        public virtual INET_DVR_PICCFG GetConfigurationForPicture_V31(int channelIndex)
        {
            NET_DVR_PICCFG_V31 configuration = new NET_DVR_PICCFG_V31();
            int size = Marshal.SizeOf(typeof(NET_DVR_PICCFG_V31));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetPictureCfg_V31,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    // This generic "Device Configuration" message is shared with the V30 picture
                    // reader.
                    throw new Exception("SDK call failed - Couldn't retrieve Device Configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_PICCFG_V31)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_PICCFG_V31));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// V30 picture reader with the same single-attempt, throw-on-failure sequence as the V31
        /// reader.
        /// </summary>
        public virtual INET_DVR_PICCFG GetConfigurationForPicture_V30(int channelIndex)
        {
            NET_DVR_PICCFG_V30 configuration = new NET_DVR_PICCFG_V30();
            int size = Marshal.SizeOf(typeof(NET_DVR_PICCFG_V30));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetPictureCfg_V30,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Couldn't retrieve Device Configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_PICCFG_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_PICCFG_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the Ex picture configuration. Unlike every other reader here, it retries the SDK
        /// call, with a one-second pause after each failed attempt.
        /// </summary>
        public virtual INET_DVR_PICCFG GetConfigurationForPicture(int channelIndex)
        {
            NET_DVR_PICCFG_EX configuration = new NET_DVR_PICCFG_EX();
            int size = Marshal.SizeOf(typeof(NET_DVR_PICCFG_EX));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                // Counts failed attempts only. A success leaves the counter at the number of
                // failures that came before it.
                int retryCounter = 0;
                // The do-while form guarantees at least one SDK attempt before the bound is
                // checked.
                do
                {
                    if (HikvisionInterop.NET_DVR_GetDVRConfig(
                            _userId,
                            (uint)HikvisionCommands.NetDvrGetPictureCfg_Ex,
                            channelIndex,
                            ptrConfig,
                            (uint)size,
                            out bytesReturned)
                    )
                    {
                        // Breaking out leaves retryCounter no higher than FontSizeNormal, so the
                        // check after the loop does not throw.
                        break;
                    }
                    retryCounter++;
                    // Every failed attempt waits one second before the loop condition is tested,
                    // including the last attempt. The total wait therefore grows by one second per
                    // failure.
                    Thread.Sleep(1000);
                }
                while (retryCounter <= FontSizeNormal);

                // This check is reached with a true result only when every attempt failed. With a
                // bound of 2, failures at counters 0, 1 and 2 raise retryCounter to 3. The loop
                // then stops, and 3 > 2 throws.
                if (retryCounter > FontSizeNormal)
                {
                    throw new Exception("SDK call failed - Couldn't retrieve Picture Configuration - " + GetErrorMessage());
                }

                // The buffer holds the result of the one successful attempt, because a break
                // happens right after it.
                configuration = (NET_DVR_PICCFG_EX)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_PICCFG_EX));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the video input effect for one channel. This method is not virtual, and it never
        /// throws on SDK failure.
        /// </summary>
        public NET_DVR_VIDEO_INPUT_EFFECT GetConfigForVideoInputEffect(int channelIndex)
        {
            NET_DVR_VIDEO_INPUT_EFFECT configuration;
            configuration = new NET_DVR_VIDEO_INPUT_EFFECT();
            int size = Marshal.SizeOf(typeof(NET_DVR_VIDEO_INPUT_EFFECT));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.DvrGetPicMode_Ex,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    // On failure, the effect mode and the four customize values are set to zero
                    // explicitly. No warning or exception is raised on this path, so these zeros
                    // are all the caller sees.
                    configuration.wEffectMode = 0;
                    configuration.struCustomizeMode.Brightness = 0;
                    configuration.struCustomizeMode.Contrast = 0;
                    configuration.struCustomizeMode.Saturation = 0;
                    configuration.struCustomizeMode.Hue = 0;
                }
                else
                {
                    // On success, the whole structure, including the customize values, comes from
                    // the device.
                    configuration = (NET_DVR_VIDEO_INPUT_EFFECT)Marshal.PtrToStructure(
                                                        ptrConfig,
                                                        typeof(NET_DVR_VIDEO_INPUT_EFFECT));
                }

            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Reads the V30 PTZ decoder configuration for one channel through INET_DVR_DECODERCFG and
        /// throws on failure.
        /// </summary>
        public virtual INET_DVR_DECODERCFG GetConfigurationForPtz_V30(int channelIndex)
        {
            NET_DVR_DECODERCFG_V30 configuration = new NET_DVR_DECODERCFG_V30();
            int size = Marshal.SizeOf(typeof(NET_DVR_DECODERCFG_V30));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetDecoderCfg_V30,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get ptz configuration - " + GetErrorMessage());
                }

                configuration = (NET_DVR_DECODERCFG_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_DECODERCFG_V30));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }


        /// <summary>
        /// Plain-layout PTZ decoder reader, sharing its return type and its throw-on-failure rule
        /// with the V30 variant.
        /// </summary>
        public virtual INET_DVR_DECODERCFG GetConfigurationForPtz(int channelIndex)
        {
            NET_DVR_DECODERCFG configuration = new NET_DVR_DECODERCFG();
            int size = Marshal.SizeOf(typeof(NET_DVR_DECODERCFG));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.DvrGetDecoderCfg,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get ptz configuration - " + GetErrorMessage());
                }
                configuration = (NET_DVR_DECODERCFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_DECODERCFG));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return configuration;
        }

        /// <summary>
        /// Obtain the device text overlays configuration
        /// </summary>
        /// <returns></returns>
        public virtual List<CameraTextOverlay> GetConfigurationForTextOverlay_V30(int channelIndex)
        {
            // The list starts empty and is filled only on success. A failed SDK call therefore
            // returns an empty list rather than throwing.
            List<CameraTextOverlay> textOverlays = new List<CameraTextOverlay>();
            // Only the size of NET_DVR_SHOWSTRING_V30 is needed up front, because the structure is
            // created by PtrToStructure after the call.
            int size = Marshal.SizeOf(typeof(NET_DVR_SHOWSTRING_V30));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                    _userId,
                    (uint)HikvisionCommands.NetDvrGetShowString_V30,
                    channelIndex,
                    ptrConfig,
                    (uint)size,
                    out bytesReturned)
                )
                {
                    // Unlike GetConfigurationForTextOverlay, this V30 reader only logs the
                    // failure, together with the SDK error text.
                    FireLogWarning("SDK call failed - Can't get Text Overlay Configuration - " + GetErrorMessage());
                }
                else
                {
                    NET_DVR_SHOWSTRING_V30 configuration;
                    configuration = (NET_DVR_SHOWSTRING_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_SHOWSTRING_V30));

                    // One overlay is produced per entry of the marshaled stringInfos array,
                    // whether or not that entry is shown.
                    for (int i = 0; i < configuration.stringInfos.Length; i++)
                    {
                        NET_DVR_SHOWSTRINGINFO stringInfo = configuration.stringInfos[i];
                        // Only the exact value 1 counts as shown. Zero and every other value give
                        // false.
                        bool isStringShow = stringInfo.ShowString == 1;
                        int topX = stringInfo.ShowStringTopLeftX;
                        int topY = stringInfo.ShowStringTopLeftY;


                        byte[] text = stringInfo.Text;
                        string textConverted;
                        // The text is treated as zero-terminated. For example, the bytes
                        // 'A','B',0,'C' decode to "AB". When no zero byte exists, the whole array
                        // is decoded.
                        if (Array.IndexOf(text, (byte)0) != -1)
                        {
                            // Encoding.ASCII replaces any byte above 127 with '?', so non-ASCII
                            // overlay text does not come through unchanged.
                            textConverted = Encoding.ASCII.GetString(
                                text,
                                0,
                                Array.IndexOf(text, (byte)0));
                        }
                        else
                        {
                            textConverted = Encoding.ASCII.GetString(
                                text,
                                0,
                                text.Length);
                        }

                        // Overlay names are 1-based positions, so entry 0 becomes "String 1" and
                        // entry 3 becomes "String 4".
                        textOverlays.Add(new CameraTextOverlay(
                            $"String {i + 1}",
                            isStringShow,
                            topX,
                            topY,
                            textConverted));
                    }
                }

                // Returning from inside try still runs the finally block. The buffer is freed only
                // after the list has been built from the copied structure.
                return textOverlays;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Obtain the device text overlays configuration
        /// </summary>
        /// <returns></returns>
        public virtual List<CameraTextOverlay> GetConfigurationForTextOverlay(int channelIndex)
        {
            // Plain-layout text overlay reader. It throws on SDK failure instead of returning an
            // empty list.
            List<CameraTextOverlay> textOverlays = new List<CameraTextOverlay>();
            int size = Marshal.SizeOf(typeof(NET_DVR_SHOWSTRING));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.DvrGetShowString,
                        channelIndex,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    throw new Exception("SDK call failed - Can't get Text Overlay Configuration - " + GetErrorMessage());
                }

                NET_DVR_SHOWSTRING configuration;
                configuration = (NET_DVR_SHOWSTRING)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_SHOWSTRING));

                for (int i = 0; i < configuration.stringInfos.Length; i++)
                {
                    NET_DVR_SHOWSTRINGINFO stringInfo = configuration.stringInfos[i];
                    bool isStringShow = stringInfo.ShowString == 1;
                    int topX = stringInfo.ShowStringTopLeftX;
                    int topY = stringInfo.ShowStringTopLeftY;


                    // The length comes from StringSize rather than a terminator. StringSize must
                    // not exceed Text.Length, otherwise GetString throws
                    // ArgumentOutOfRangeException out of this method.
                    string text = Encoding.ASCII.GetString(stringInfo.Text, 0, (int)stringInfo.StringSize);

                    // Naming follows the V30 reader, so both variants label entry 0 as "String 1".
                    textOverlays.Add(new CameraTextOverlay($"String {i + 1}", isStringShow, topX, topY, text));
                }

                return textOverlays;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the device clock on channel 0 and records how far the PC clock is ahead of it. It
        /// returns the PC's own time when anything fails.
        /// </summary>
        public override DateTime GetDeviceDateTime()
        {
            DvrTime dvrTime = new DvrTime();
            // The size comes from the DvrTime instance rather than its type, but both forms yield
            // the same marshaled size.
            int size = Marshal.SizeOf(dvrTime);
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.DvrGetTime,
                        0,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    throw new Exception(string.Format("SDK call failed - Can't get Device Date Time - {0}", GetErrorMessage()));
                }
                dvrTime = (DvrTime)Marshal.PtrToStructure(ptrConfig, typeof(DvrTime));

                // The fields are taken as local time. The DateTime constructor throws
                // ArgumentOutOfRangeException for impossible values such as month 0, and the catch
                // below handles that like an SDK failure.
                var deviceTime = new DateTime(dvrTime.Year, dvrTime.Month, dvrTime.Day,
                                    dvrTime.Hour, dvrTime.Minute, dvrTime.Second, DateTimeKind.Local);
                // The delta is PC time minus device time. For example, PC 10:00:05 against device
                // 10:00:00 gives +5 seconds. It is updated only on this success path, so a failed
                // read keeps the previous value.
                _deviceTimePcTimeDelta = DateTime.Now.Subtract(deviceTime);

                return deviceTime;
            }
            catch
            {
                // Any exception, whether from the SDK check, the conversion or the date fields,
                // ends here. The caller receives the local PC time instead of an error, and the
                // finally still frees the buffer.
                return DateTime.Now;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the time zone and DST settings for the whole device. A device reporting the
        /// not-supported error yields a default structure instead of an exception.
        /// </summary>
        public virtual INET_DVR_ZONEANDDST GetDaylightSavingsTimeConfiguration()
        {
            // The size is taken from a fresh instance, because no configuration variable is kept
            // before the call.
            int size = Marshal.SizeOf(new NET_DVR_ZONEANDDST());
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetZoneAndDst,
                        0,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    // The error is matched as text against the enum member's name. A failure is
                    // treated as unsupported only when GetErrorMessage returns exactly that name;
                    // any other text throws, and GetErrorMessage is called again to build the
                    // message.
                    if (GetErrorMessage() != ErrorCodeHikSdk.NotSupported.ToString())
                    {
                        throw new Exception(string.Format("SDK call failed - Can't get Timezone DST - {0}", GetErrorMessage()));
                    }

                    // Unsupported devices get a default-constructed NET_DVR_ZONEANDDST, so callers
                    // cannot rely on a thrown error to detect the missing feature.
                    return new NET_DVR_ZONEANDDST();
                }

                INET_DVR_ZONEANDDST configuration = (NET_DVR_ZONEANDDST)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_ZONEANDDST));
                return configuration;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the device's PTZ protocol list through a dedicated SDK call that takes no channel
        /// or length. It throws on failure and is not virtual.
        /// </summary>
        public NET_DVR_PTZCFG GetPTZProtocolsList()
        {
            int size = Marshal.SizeOf(typeof(NET_DVR_PTZCFG));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);

                if (!HikvisionInterop.NET_DVR_GetPTZProtocol(
                    _userId,
                    ptrConfig
                ))
                {
                    throw new Exception("SDK call NET_DVR_GetPTZProtocol failed: " + GetErrorMessage());
                }

                // The copy is made before the finally frees the buffer, so the returned list stays
                // valid.
                NET_DVR_PTZCFG config = (NET_DVR_PTZCFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_PTZCFG));
                return config;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the holiday parameters for the whole device. Like the DST reader, it tolerates
        /// only the not-supported error.
        /// </summary>
        public virtual NET_DVR_HOLIDAY_PARAM_CFG GetDeviceHolidaysConfig()
        {
            int size = Marshal.SizeOf(new NET_DVR_HOLIDAY_PARAM_CFG());
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;

                // -1 is passed as the channel here, whereas the DST, time and network readers pass
                // 0 for their device-wide settings.
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetHolidayParamCfg,
                        -1,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    if (GetErrorMessage() != ErrorCodeHikSdk.NotSupported.ToString())
                    {
                        throw new Exception(
                            string.Format(
                                "SDK call failed at GetDeviceHolidaysConfig: {0}",
                                GetErrorMessage())
                        );
                    }

                    // An unsupported device produces an empty default holiday configuration rather
                    // than an exception.
                    return new NET_DVR_HOLIDAY_PARAM_CFG();
                }

                var configuration = (NET_DVR_HOLIDAY_PARAM_CFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_HOLIDAY_PARAM_CFG));
                return configuration;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the SNMP settings with channel -1. It uses the same not-supported handling as the
        /// holiday reader: a default structure is returned for that error, and any other error
        /// throws.
        /// </summary>
        public virtual NET_DVR_SNMPCFG GetConfigurationForNetworkSNMP()
        {
            int size = Marshal.SizeOf(new NET_DVR_SNMPCFG());
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetSnmpCfg,
                        -1,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    if (GetErrorMessage() != ErrorCodeHikSdk.NotSupported.ToString())
                    {
                        throw new Exception(
                            string.Format(
                                "SDK call failed at GetDeviceSNMPConfig: {0}",
                                GetErrorMessage())
                        );
                    }

                    // A default NET_DVR_SNMPCFG here means the device reported the feature as
                    // unsupported, not that SNMP values were read.
                    return new NET_DVR_SNMPCFG();
                }

                var configuration = (NET_DVR_SNMPCFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_SNMPCFG));
                return configuration;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the FTP settings with channel -1, following the same not-supported pattern as the
        /// SNMP and holiday readers.
        /// </summary>
        public virtual NET_DVR_FTPCFG GetConfigurationForNetworkFTP()
        {
            int size = Marshal.SizeOf(new NET_DVR_FTPCFG());
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;

                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetFtpCfg,
                        -1,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    if (GetErrorMessage() != ErrorCodeHikSdk.NotSupported.ToString())
                    {
                        throw new Exception(
                            string.Format(
                                "SDK call failed at GetDeviceFTPConfig: {0}",
                                GetErrorMessage())
                        );
                    }

                    // An unsupported device yields a default NET_DVR_FTPCFG instead of an
                    // exception.
                    return new NET_DVR_FTPCFG();
                }

                var configuration = (NET_DVR_FTPCFG)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_FTPCFG));
                return configuration;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Reads the alarm output status through a dedicated SDK call without a length argument. On
        /// failure, it defers to HandlingErrorMessage rather than throwing directly.
        /// </summary>
        public virtual NET_DVR_ALARMOUTSTATUS_V30 GetAlarmOuputStatus()
        {
            NET_DVR_ALARMOUTSTATUS_V30 oStatus = new NET_DVR_ALARMOUTSTATUS_V30();
            int size = Marshal.SizeOf(oStatus);
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                if (!HikvisionInterop.NET_DVR_GetAlarmOut_V30(_userId, ptrConfig))
                {
                    // If HandlingErrorMessage returns normally, the default-constructed status
                    // created above is returned unchanged.
                    HandlingErrorMessage();
                }
                else
                {
                    oStatus = (NET_DVR_ALARMOUTSTATUS_V30)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_ALARMOUTSTATUS_V30));
                }

                return oStatus;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// V40 alarm output reader. Its buffer and its result type both follow
        /// NET_DVR_ALARMOUTSTATUS_V40.
        /// </summary>
        public virtual NET_DVR_ALARMOUTSTATUS_V40 GetAlarmOuputStatusV40()
        {
            NET_DVR_ALARMOUTSTATUS_V40 oStatusV40 = new NET_DVR_ALARMOUTSTATUS_V40();
            int size = Marshal.SizeOf(oStatusV40);
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                if (!HikvisionInterop.NET_DVR_GetAlarmOut_V30(_userId, ptrConfig))
                {
                    // As in the V30 reader, the default V40 status is returned whenever
                    // HandlingErrorMessage returns normally.
                    HandlingErrorMessage();
                }
                else
                {
                    oStatusV40 = (NET_DVR_ALARMOUTSTATUS_V40)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_ALARMOUTSTATUS_V40));
                }

                return oStatusV40;
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }
        }

        /// <summary>
        /// Overrides the base implementation
        /// </summary>
        public override bool ConfigurationDeviceIsValid()
        {
            // With no configuration UI control attached there is nothing to validate, so the
            // device counts as valid.
            if (_configurationDeviceUiControl == null)
            {
                return true;
            }

            return _configurationDeviceUiControl.IsDeviceValidData();
        }

        /// <summary>
        /// Overrides the base implementation
        /// </summary>
        public override bool ConfigurationCameraIsValid(Camera camera)
        {
            // The camera argument is not used. Validity comes from the same device-level UI check
            // as ConfigurationDeviceIsValid.
            if (_configurationDeviceUiControl == null)
            {
                return true;
            }

            return _configurationDeviceUiControl.IsDeviceValidData();
        }



        /// <summary>
        /// This override passes straight through to the base class, so its behaviour is identical
        /// to DeviceDriver's.
        /// </summary>
        public override bool ConfigurationDeviceHasChanged()
        {
            return base.ConfigurationDeviceHasChanged();
        }

        /// <summary>
        /// Reads the record-time settings for one channel number. When the SDK call fails, it
        /// returns a default NET_DVR_RECORD_TIME after HandlingErrorMessage.
        /// </summary>
        public NET_DVR_RECORD_TIME GetDeviceRecordTime(int channelNumber)
        {
            NET_DVR_RECORD_TIME mResultConfig = new NET_DVR_RECORD_TIME();
            int size = Marshal.SizeOf(typeof(NET_DVR_RECORD_TIME));
            IntPtr ptrConfig = IntPtr.Zero;

            try
            {
                ptrConfig = Marshal.AllocHGlobal(size);
                uint bytesReturned;
                if (!HikvisionInterop.NET_DVR_GetDVRConfig(
                        _userId,
                        (uint)HikvisionCommands.NetDvrGetRecordTime_Ex,
                        channelNumber,
                        ptrConfig,
                        (uint)size,
                        out bytesReturned)
                )
                {
                    HandlingErrorMessage();
                    // Returning early still runs the finally block, so the buffer is freed on this
                    // path too.
                    return mResultConfig;
                }

                // Reached only on success, where the copied structure replaces the default
                // instance.
                mResultConfig = (NET_DVR_RECORD_TIME)Marshal.PtrToStructure(ptrConfig, typeof(NET_DVR_RECORD_TIME));
            }
            finally
            {
                Marshal.FreeHGlobal(ptrConfig);
            }

            return mResultConfig;
        }
    }
}
