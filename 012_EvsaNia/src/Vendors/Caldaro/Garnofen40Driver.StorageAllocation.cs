/*
 * Works out per-camera recording storage for a driver partial class by turning stream bitrates
 * into storage percentages and recording time lengths. Each recording entry's bitrate is compared
 * against a configuration-wide total from GetMaxBitrateFromStreams, and the result is written back
 * into the entry's Percentage and TimeLength. The two Redistribute methods each return the
 * truncated sum of the percentages they wrote, and AdjustVideoInputPercentage then nudges entries
 * one point at a time. CreateNewCameraData builds per-camera runtime state and, for discovery
 * cameras, caches a parsed configuration keyed by address, checking stored settings with
 * IsValidConfiguration before trusting them.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections.Generic;
using UltraViewEVP.Configuration;
using EvsaNia.Properties;

namespace EvsaNia.Vendors.Caldaro
{
    public partial class Garnofen40Driver : DeviceDriver
    {
        /// <summary>
        /// Moves the recording percentages of one video input one point at a time until delta
        /// reaches zero. It walks continuous entries first, then event entries, and changes each
        /// entry by at most one point per call. When subtracting, both Percentage and delta drop by
        /// one, so a positive delta counts down to zero. When adding, both rise by one, so a
        /// negative delta counts up to zero. Example: delta 2, subtracting, continuous percentages
        /// 10, 5, 20 become 9, 4, 20 and the method returns with delta 0.
        /// </summary>
        private void AdjustVideoInputPercentage(ref int delta, bool shouldSubtract, CaldaRoConfigurationVideoInput videoInput)
        {
            // A null continuous array is skipped and the event entries are still visited.
            if (videoInput.Recording.ContinuousRecording != null)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording continuous in videoInput.Recording.ContinuousRecording)
                {
                    // Once the whole delta is used up, the method returns without touching any
                    // event entries.
                    if (delta == 0)
                    {
                        return;
                    }

                    if (shouldSubtract)
                    {
                        // An entry at 1 or below ends the continuous pass with break rather than
                        // skipping it, so later continuous entries are left unchanged and control
                        // moves on to the event entries.
                        if (continuous.Percentage <= 1)
                        {
                            break;
                        }
                        else
                        {
                            continuous.Percentage -= 1;
                            delta -= 1;
                        }

                    }
                    else
                    {
                        // An entry already above 99 ends the continuous pass the same way, so an
                        // entry can reach at most one point past 99 through this method.
                        if (continuous.Percentage > 99)
                        {
                            break;
                        }
                        else
                        {
                            continuous.Percentage += 1;
                            delta += 1;
                        }
                    }
                }
            }

            // The event pass uses the delta left over from the continuous pass.
            if (videoInput.Recording.EventRecording != null)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in videoInput.Recording.EventRecording)
                {
                    // Here a zero delta only breaks the loop, and the method then ends anyway
                    // because nothing follows.
                    if (delta == 0)
                    {
                        break;
                    }

                    if (shouldSubtract)
                    {
                        // Unlike the continuous pass, hitting the floor of 1 here returns from the
                        // whole method, leaving any remaining delta unapplied.
                        if (eventRec.Percentage <= 1)
                        {
                            return;
                        }
                        else
                        {
                            eventRec.Percentage -= 1;
                            delta -= 1;
                        }

                    }
                    else
                    {
                        // Hitting the ceiling on an event entry also returns immediately, so later
                        // event entries are not visited.
                        if (eventRec.Percentage > 99)
                        {
                            return;
                        }
                        else
                        {
                            eventRec.Percentage += 1;
                            delta += 1;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Builds the runtime state for one camera: recording event handlers, a PTZ controller
        /// bound to the given serial port index, a state device for the driver's Device with the
        /// driver's shared configuration, and fresh metadata. For discovery cameras it also
        /// resolves a full configuration and stores it under the camera's address. It may write
        /// camera.Settings, so the caller's Camera object is changed as a side effect.
        /// </summary>
        public CameraData CreateNewCameraData(int serialPortIndex, Camera camera, CaldaRoConfigurationVideoInput videoInput)
        {
            CameraData cameraData = new CameraData();
            cameraData.Camera = camera;
            // Both recording events go to this driver's handlers, so the returned object stays
            // linked to this driver instance through these subscriptions.
            cameraData.EndRecordingReached += new CameraData.ChannelDataHandler(ChannelData_EndRecordingReached);
            cameraData.StartRecordingReached += new CameraData.ChannelDataHandler(ChannelData_StartRecordingReached);
            // The PTZ controller is created per camera, and the settings below are applied before
            // it is used.
            cameraData.PtzController = new VWMobCamControllerLib.VWMobCamCtrlClass();
            // The timeout is set to 15000 and Blocking to 1 before any command is sent.
            cameraData.PtzController.TimeOut = 15 * 1000;
            cameraData.PtzController.Blocking = 1;
            cameraData.SourceName = videoInput.General.Name;
            cameraData.PtzIndex = serialPortIndex;
            cameraData.ConfigurationData = new Garnofen40StateDevice(Device);
            cameraData.ConfigurationData.VosConfig = _vwConfig;
            cameraData.Metadata = new Garnofen40CameraMetadata();

            // Only the DC105E IP camera type counts as discovery, and only that path loads and
            // caches a per-address configuration.
            cameraData.Metadata.IsDiscovery = (videoInput.General.IpCamera.Type == CaldaRoConfigurationVideoInputGeneralIpCameraType.DC105E);
            if (cameraData.Metadata.IsDiscovery == true)
            {
                // This initial object is always replaced by one of the two branches below.
                CaldaRoConfiguration vwConfig = new CaldaRoConfiguration();
                string settingsResponse = string.Empty;
                // Stored settings are reused only when they are non-empty and pass schema
                // validation. Otherwise the configuration is fetched again from the camera, so
                // settings that are corrupt or fail the schema cause a refetch instead of an
                // exception here.
                if (!string.IsNullOrEmpty(camera.Settings) && IsValidConfiguration(camera.Settings))
                {
                    vwConfig = (CaldaRoConfiguration)ConfigUtilities.GetDeserializedObjectFromXml(typeof(CaldaRoConfiguration), camera.Settings);
                }
                else
                {
                    // The raw response text is written back to camera.Settings, so a later call
                    // can reuse it without contacting the camera, provided it validates.
                    vwConfig = Garnofen40DriverUtilities.GetVosConfig(camera.Address, camera.Port, out settingsResponse);
                    camera.Settings = settingsResponse;
                }

                // An existing entry for the same address is overwritten instead of being added
                // twice, because Dictionary.Add would throw on a duplicate key.
                if (cameraData.ConfigurationData.Discovery105Configuration.ContainsKey(camera.Address))
                {
                    cameraData.ConfigurationData.Discovery105Configuration[camera.Address] = vwConfig;
                }
                else
                {
                    cameraData.ConfigurationData.Discovery105Configuration.Add(camera.Address, vwConfig);
                }
            }

            return cameraData;
        }

        /// <summary>
        /// Returns a new continuous recording entry with all seven weekdays set to the default
        /// schedule value. Stream, Percentage and TimeLength stay at their defaults for the caller
        /// to fill in.
        /// </summary>
        private static CaldaRoConfigurationVideoInputRecordingContinuousRecording CreateContinousRecording()
        {
            CaldaRoConfigurationVideoInputRecordingContinuousRecording continuous = new CaldaRoConfigurationVideoInputRecordingContinuousRecording();

            continuous.Schedule = new CaldaRoConfigurationVideoInputRecordingContinuousRecordingSchedule();
            continuous.Schedule.Monday = Garnofen40Enums.DefaultScheduleValue;
            continuous.Schedule.Tuesday = Garnofen40Enums.DefaultScheduleValue;
            continuous.Schedule.Wednesday = Garnofen40Enums.DefaultScheduleValue;
            continuous.Schedule.Thursday = Garnofen40Enums.DefaultScheduleValue;
            continuous.Schedule.Friday = Garnofen40Enums.DefaultScheduleValue;
            continuous.Schedule.Saturday = Garnofen40Enums.DefaultScheduleValue;
            continuous.Schedule.Sunday = Garnofen40Enums.DefaultScheduleValue;

            return continuous;
        }

        /// <summary>
        /// Builds a serial port entry that uses the index as its string Index. Device type, port,
        /// control type, baud rate, data bits, parity, stop bits and flow control are fixed values
        /// that do not depend on the index.
        /// </summary>
        private static CaldaRoConfigurationDeviceSerialPort CreateSerialPort(int serialPortIndex)
        {
            return new CaldaRoConfigurationDeviceSerialPort
            {
                DeviceType = CaldaRoConfigurationDeviceSerialPortDeviceType.DIO_IP,
                Index = serialPortIndex.ToString(),
                Type = CaldaRoConfigurationDeviceSerialPortType.COM1,
                ControlType = CaldaRoConfigurationDeviceSerialPortControlType.RS232,
                BaudRate = CaldaRoConfigurationDeviceSerialPortBaudRate.Item9600,
                DataBits = CaldaRoConfigurationDeviceSerialPortDataBits.Item8,
                Parity = CaldaRoConfigurationDeviceSerialPortParity.N,
                StopBits = CaldaRoConfigurationDeviceSerialPortStopBits.Item1,
                FlowControl = CaldaRoConfigurationDeviceSerialPortFlowControl.Item0
            };
        }

        /// <summary>
        /// Sets Percentage and TimeLength on every recording entry of a non-discovery input that
        /// targets Primary, PrimaryDecimated_0, Alternate or AlternateDecimated_0. It returns the
        /// sum of those percentages, each truncated to an int. Entries on any other stream value
        /// keep their old values and add nothing to the total. Example: two entries at 33.7 and
        /// 20.2 return 53.
        /// </summary>
        private int RedistributeStorageNonDiscovery(CaldaRoConfiguration vosConfig, double maxStorage, CaldaRoConfigurationVideoInput videoInput)
        {
            int total = 0;
            // With no recording section there is nothing to size, so the total is 0 and no entry
            // is touched.
            if (videoInput.Recording == null)
            {
                return total;
            }

            // A single VWConfigure instance is shared by every GetTimeLength call in this method.
            VWConfigure api = new VWConfigure();

            if (videoInput.Recording.ContinuousRecording != null && videoInput.Recording.ContinuousRecording.Length > 0)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording continuous in videoInput.Recording.ContinuousRecording)
                {
                    double percentage = 0;
                    // Primary and its first decimated stream share one branch. Both start from the
                    // primary stream's Bandwidth and codec, and the decimated case only lowers the
                    // bitrate.
                    if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary || continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0)
                    {
                        // Bandwidth is stored as text. int.Parse throws on a non-numeric value,
                        // and that exception leaves this method partly applied.
                        int primaryStreamBitrate = int.Parse(videoInput.PrimaryStream.Bandwidth);

                        if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0)
                        {
                            // The decimated frame rate comes from position 0 of
                            // DecimatedStreamList, not from an entry whose Index is "0". The list
                            // must therefore be non-null and non-empty here.
                            int lowPriorityBandwith = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate);
                            primaryStreamBitrate = lowPriorityBandwith;
                        }

                        // The denominator is the bitrate summed over every recording entry of
                        // every video input in vosConfig, so the percentage is this stream's share
                        // of the whole configuration and not of this input alone.
                        int maxBitrate = GetMaxBitrateFromStreams(primaryStreamBitrate, vosConfig);
                        // Storage in MB is returned, and the matching percentage of maxStorage is
                        // returned through the out parameter.
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(primaryStreamBitrate, maxBitrate, maxStorage, out percentage);

                        // For MJPEG the time length is derived locally from storage and bitrate.
                        // Other codecs ask the VWConfigure library, which also takes manufacturer,
                        // resolution and codec name.
                        if (videoInput.PrimaryStream.CodecType == CaldaRoConfigurationVideoInputPrimaryStreamCodecType.MJPEG)
                        {
                            // StorageInTimePerStream is divided by 60 and the remainder is
                            // dropped, so 150 becomes 2.
                            int minutes = Garnofen40DriverUtilities.StorageInTimePerStream(storage, primaryStreamBitrate) / 60;
                            continuous.TimeLength = minutes.ToString();
                        }
                        else
                        {
                            // Manufacturer and codec are passed as the names from their enum name
                            // attributes, not as the enum values.
                            string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                            string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            int libraryTime = api.GetTimeLength(brand,
                            primaryStreamBitrate,
                            int.Parse(videoInput.PrimaryStream.Resolution.Width),
                            int.Parse(videoInput.PrimaryStream.Resolution.Height),
                            storage,
                            codec);
                            continuous.TimeLength = libraryTime.ToString();
                        }
                        // Continuous percentages are stored as returned, including 0. Only event
                        // entries below are raised to a minimum of 1.
                        continuous.Percentage = percentage;
                        total += (int)percentage;
                    }
                    else if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate || continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0)
                    {
                        // The alternate branch mirrors the primary one, with bitrate, decimated
                        // frame rate, resolution and codec all taken from AlternateStream.
                        int alternateStreamBitrate = int.Parse(videoInput.AlternateStream.Bandwidth);

                        // As with the primary stream, the decimated rate is read from position 0
                        // of the alternate DecimatedStreamList.
                        if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0)
                        {
                            alternateStreamBitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.AlternateStream.FrameRate, alternateStreamBitrate, videoInput.AlternateStream.DecimatedStreamList[0].FrameRate);
                        }

                        // The same configuration-wide total is used here, so primary and alternate
                        // entries are measured against one shared denominator.
                        int maxBitrate = GetMaxBitrateFromStreams(alternateStreamBitrate, vosConfig);
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(alternateStreamBitrate, maxBitrate, maxStorage, out percentage);

                        // The codec check and codec name come from the alternate stream.
                        if (videoInput.AlternateStream.CodecType == CaldaRoConfigurationVideoInputAlternateStreamCodecType.MJPEG)
                        {
                            int minutes = Garnofen40DriverUtilities.StorageInTimePerStream(storage, alternateStreamBitrate) / 60;
                            continuous.TimeLength = minutes.ToString();
                        }
                        else
                        {
                            string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                            string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                            int libraryTime = api.GetTimeLength(brand,
                            alternateStreamBitrate,
                            int.Parse(videoInput.AlternateStream.Resolution.Width),
                            int.Parse(videoInput.AlternateStream.Resolution.Height),
                            storage,
                            codec);
                            continuous.TimeLength = libraryTime.ToString();
                        }

                        continuous.Percentage = percentage;
                        total += (int)percentage;
                    }
                }
            }

            // Event entries are sized with the same steps as the continuous ones, except that
            // their percentage is kept at 1 or more.
            if (videoInput.Recording.EventRecording != null && videoInput.Recording.EventRecording.Length > 0)
            {
                foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in videoInput.Recording.EventRecording)
                {
                    double percentage = 0;
                    // Only Primary, PrimaryDecimated_0, Alternate and AlternateDecimated_0 are
                    // handled. Event entries on other streams are left unchanged.
                    if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0)
                    {
                        int primaryStreamBitrate = int.Parse(videoInput.PrimaryStream.Bandwidth);

                        if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0)
                        {
                            int lowPriorityBandwith = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate);
                            primaryStreamBitrate = lowPriorityBandwith;
                        }

                        int maxBitrate = GetMaxBitrateFromStreams(primaryStreamBitrate, vosConfig);
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(primaryStreamBitrate, maxBitrate, maxStorage, out percentage);

                        if (videoInput.PrimaryStream.CodecType == CaldaRoConfigurationVideoInputPrimaryStreamCodecType.MJPEG)
                        {
                            int minutes = Garnofen40DriverUtilities.StorageInTimePerStream(storage, primaryStreamBitrate) / 60;
                            eventRec.TimeLength = minutes.ToString();
                        }
                        else
                        {
                            string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                            string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            int libraryTime = api.GetTimeLength(brand,
                            primaryStreamBitrate,
                            int.Parse(videoInput.PrimaryStream.Resolution.Width),
                            int.Parse(videoInput.PrimaryStream.Resolution.Height),
                            storage,
                            codec);
                            eventRec.TimeLength = libraryTime.ToString();
                        }

                        // Any result of zero or below is raised to 1. An entry that computes 0
                        // therefore still contributes 1 to the returned total.
                        if (percentage <= 0)
                        {
                            percentage = 1;
                        }

                        eventRec.Percentage = percentage;
                        total += (int)percentage;
                    }
                    else if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0)
                    {
                        // Parsed from text like the primary bandwidth, and a non-numeric value
                        // throws here.
                        int alternateStreamBitrate = int.Parse(videoInput.AlternateStream.Bandwidth);

                        if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0)
                        {
                            alternateStreamBitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.AlternateStream.FrameRate, alternateStreamBitrate, videoInput.AlternateStream.DecimatedStreamList[0].FrameRate);
                        }

                        int maxBitrate = GetMaxBitrateFromStreams(alternateStreamBitrate, vosConfig);
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(alternateStreamBitrate, maxBitrate, maxStorage, out percentage);

                        if (videoInput.AlternateStream.CodecType == CaldaRoConfigurationVideoInputAlternateStreamCodecType.MJPEG)
                        {
                            int minutes = Garnofen40DriverUtilities.StorageInTimePerStream(storage, alternateStreamBitrate) / 60;
                            eventRec.TimeLength = minutes.ToString();
                        }
                        else
                        {
                            string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                            string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.AlternateStream.CodecType);
                            int libraryTime = api.GetTimeLength(brand,
                            alternateStreamBitrate,
                            int.Parse(videoInput.AlternateStream.Resolution.Width),
                            int.Parse(videoInput.AlternateStream.Resolution.Height),
                            storage,
                            codec);
                            eventRec.TimeLength = libraryTime.ToString();
                        }

                        // Same minimum of 1 as on the primary event branch, so every handled event
                        // entry ends with a percentage of at least 1.
                        if (percentage <= 0)
                        {
                            percentage = 1;
                        }

                        eventRec.Percentage = percentage;
                        total += (int)percentage;
                    }
                }
            }
            return total;
        }

        /// <summary>
        /// Discovery variant of the storage split. It handles primary streams only, including
        /// PrimaryDecimated_1 and PrimaryDecimated_2, and always takes TimeLength from the
        /// VWConfigure library whatever the codec. It writes Percentage and TimeLength on each
        /// handled entry, raising percentages to at least 1, and returns their sum truncated per
        /// entry to int.
        /// </summary>
        private int RedistributeStorageDiscovery(CaldaRoConfiguration vosConfig, double maxStorage, CaldaRoConfigurationVideoInput videoInput)
        {
            int total = 0;
            if (videoInput.Recording == null)
            {
                return total;
            }

            VWConfigure api = new VWConfigure();

            // Alternate and AlternateDecimated_0 continuous entries match neither branch below, so
            // they keep their old values and add nothing to the total.
            if (videoInput.Recording.ContinuousRecording != null && videoInput.Recording.ContinuousRecording.Length > 0)
            {
                // Declared once for the whole loop, but each handled entry overwrites it through
                // the out parameter before reading it.
                double percentage = 0;
                foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording continuous in videoInput.Recording.ContinuousRecording)
                {
                    // Parsed for every continuous entry before the stream is checked, so a
                    // non-numeric Bandwidth throws even for entries that end up unhandled.
                    int primaryStreamBitrate = int.Parse(videoInput.PrimaryStream.Bandwidth);
                    if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary || continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0)
                    {
                        // Here the decimated rate is used only when DecimatedStreamList exists.
                        // Otherwise PrimaryDecimated_0 falls back to the full primary bitrate.
                        if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0 && videoInput.PrimaryStream.DecimatedStreamList != null)
                        {
                            int lowPriorityBandwith = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate);
                            primaryStreamBitrate = lowPriorityBandwith;
                        }

                        int maxBitrate = GetMaxBitrateFromStreams(primaryStreamBitrate, vosConfig);
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(primaryStreamBitrate, maxBitrate, maxStorage, out percentage);
                        // StorageInTimePerStream is called with the same storage and bitrate as
                        // the library call, but TimeLength below is taken from libraryTime.
                        int minutes = Garnofen40DriverUtilities.StorageInTimePerStream(storage, primaryStreamBitrate);
                        string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                        string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                        int libraryTime = api.GetTimeLength(brand,
                        primaryStreamBitrate,
                        int.Parse(videoInput.PrimaryStream.Resolution.Width),
                        int.Parse(videoInput.PrimaryStream.Resolution.Height),
                        storage,
                        codec);

                        if (percentage <= 0)
                        {
                            percentage = 1;
                        }

                        continuous.Percentage = percentage;
                        continuous.TimeLength = libraryTime.ToString();
                        total += (int)percentage;
                    }
                    else if (continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1 || continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2)
                    {
                        // Starts at 0 and is set only when a decimated stream with the matching
                        // Index is found.
                        int lowPriorityBitrate = 0;
                        // Without a decimated list this entry is skipped entirely: its Percentage
                        // and TimeLength stay as they were and the total does not change.
                        if (videoInput.PrimaryStream.DecimatedStreamList != null)
                        {
                            foreach (CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream stream in videoInput.PrimaryStream.DecimatedStreamList)
                            {
                                // Unlike the fixed list positions used elsewhere, this looks
                                // decimated streams up by their Index text. If several share an
                                // Index, the last one wins.
                                if (stream.Index == "1" && continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1)
                                {
                                    lowPriorityBitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, stream.FrameRate);
                                }
                                else if (stream.Index == "2" && continuous.Stream == CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2)
                                {
                                    lowPriorityBitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, stream.FrameRate);
                                }
                            }

                            // If no decimated stream matched, a bitrate of 0 is passed to the
                            // calls below, and the percentage is then raised to 1 by the check
                            // that follows.
                            int maxBitrate = GetMaxBitrateFromStreams(lowPriorityBitrate, vosConfig);
                            int storage = Garnofen40DriverUtilities.StorageInMBPerStream(lowPriorityBitrate, maxBitrate, maxStorage, out percentage);
                            int minutes = Garnofen40DriverUtilities.StorageInTimePerStream(storage, lowPriorityBitrate);
                            string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                            string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                            int libraryTime = api.GetTimeLength(brand,
                            lowPriorityBitrate,
                            int.Parse(videoInput.PrimaryStream.Resolution.Width),
                            int.Parse(videoInput.PrimaryStream.Resolution.Height),
                            storage,
                            codec);

                            // Keeps every handled discovery entry at a percentage of at least 1.
                            if (percentage <= 0)
                            {
                                percentage = 1;
                            }

                            continuous.Percentage = percentage;
                            continuous.TimeLength = libraryTime.ToString();
                            total += (int)percentage;
                        }
                    }
                }
            }

            // Event entries are sized like the continuous ones, but without the null check on the
            // decimated list for PrimaryDecimated_0.
            if (videoInput.Recording.EventRecording != null && videoInput.Recording.EventRecording.Length > 0)
            {
                double percentage = 0;
                foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in videoInput.Recording.EventRecording)
                {
                    // Only primary-based event streams are handled in discovery mode. Alternate
                    // event entries are left unchanged.
                    if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0)
                    {
                        int primaryStreamBitrate = int.Parse(videoInput.PrimaryStream.Bandwidth);

                        if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0)
                        {
                            // Reads position 0 of the list directly, so a null or empty
                            // DecimatedStreamList makes this throw.
                            int lowPriorityBandwith = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, videoInput.PrimaryStream.DecimatedStreamList[0].FrameRate);
                            primaryStreamBitrate = lowPriorityBandwith;
                        }

                        int maxBitrate = GetMaxBitrateFromStreams(primaryStreamBitrate, vosConfig);
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(primaryStreamBitrate, maxBitrate, maxStorage, out percentage);
                        string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                        string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                        int libraryTime = api.GetTimeLength(brand,
                        primaryStreamBitrate,
                        int.Parse(videoInput.PrimaryStream.Resolution.Width),
                        int.Parse(videoInput.PrimaryStream.Resolution.Height),
                        storage,
                        codec);

                        if (percentage <= 0)
                        {
                            percentage = 1;
                        }

                        eventRec.Percentage = percentage;
                        eventRec.TimeLength = libraryTime.ToString();
                        total += (int)percentage;
                    }
                    else if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1 || eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2)
                    {
                        // Starts at the full primary bitrate, which is kept if neither the
                        // position lookup nor the Index search below replaces it.
                        int primaryStreamBitrate = int.Parse(videoInput.PrimaryStream.Bandwidth);

                        // For PrimaryDecimated_2, the frame rate is taken by list position [2]
                        // rather than by Index, so the list must have at least three entries.
                        // PrimaryDecimated_1 uses the decimated stream with Index "1", if present.
                        if (eventRec.Stream == CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2)
                        {
                            int lowPriorityBandwith = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, primaryStreamBitrate, videoInput.PrimaryStream.DecimatedStreamList[2].FrameRate);
                            primaryStreamBitrate = lowPriorityBandwith;
                        }
                        else if (videoInput.PrimaryStream.DecimatedStreamList != null)
                        {
                            // Each match recomputes from the parsed Bandwidth rather than from the
                            // running value, so several Index "1" entries do not compound.
                            foreach (CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream stream in videoInput.PrimaryStream.DecimatedStreamList)
                            {
                                if (stream.Index == "1")
                                {
                                    primaryStreamBitrate = Garnofen40DriverUtilities.CalculateLowBandwithBitrate(videoInput.PrimaryStream.FrameRate, int.Parse(videoInput.PrimaryStream.Bandwidth), stream.FrameRate);
                                }
                            }
                        }

                        // From here on, PrimaryDecimated_1 and PrimaryDecimated_2 follow the same
                        // path as the full primary stream.
                        int maxBitrate = GetMaxBitrateFromStreams(primaryStreamBitrate, vosConfig);
                        int storage = Garnofen40DriverUtilities.StorageInMBPerStream(primaryStreamBitrate, maxBitrate, maxStorage, out percentage);
                        string brand = ConfigUtilities.GetNameAttributeFromEnum(videoInput.General.IpCamera.Manufacturer);
                        string codec = ConfigUtilities.GetNameAttributeFromEnum(videoInput.PrimaryStream.CodecType);
                        int libraryTime = api.GetTimeLength(brand,
                        primaryStreamBitrate,
                        int.Parse(videoInput.PrimaryStream.Resolution.Width),
                        int.Parse(videoInput.PrimaryStream.Resolution.Height),
                        storage,
                        codec);

                        if (percentage <= 0)
                        {
                            percentage = 1;
                        }

                        eventRec.Percentage = percentage;
                        eventRec.TimeLength = libraryTime.ToString();
                        total += (int)percentage;
                    }
                }
            }

            return total;
        }

        /// <summary>
        /// Returns true only if the text parses as XML and every node validates against the schema
        /// embedded in the resources. Any exception during parsing or validation gives false.
        /// </summary>
        public bool IsValidConfiguration(string xml)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                // With the resolver set to null, LoadXml does not fetch external DTDs or entities
                // referenced by the text.
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                // The schema is read from the resources again on every call.
                XmlReader vosSchemaReader = XmlReader.Create(new StringReader(Resources.VosConfigSchema));
                XmlSchema vosSchema = XmlSchema.Read(vosSchemaReader, null);
                // Clearing the target namespace lets the schema match elements that carry no
                // namespace, as stored settings are checked without one.
                vosSchema.TargetNamespace = null;
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                xmlReaderSettings.Schemas.Add(vosSchema);
                xmlReaderSettings.ValidationType = ValidationType.Schema;
                // The loaded document is serialized back to text and read again by a validating
                // reader, because XmlDocument.LoadXml alone does not check the schema.
                XmlReader xmlReader = XmlReader.Create(new StringReader(doc.InnerXml), xmlReaderSettings);
                // Reading to the end is what runs validation. With no validation handler attached,
                // a schema error is thrown as an exception and caught below.
                while (xmlReader.Read()) { }
                return true;
            }
            catch (Exception)
            {
                // Malformed XML, a bad schema and validation failures all end up here, so callers
                // cannot tell them apart.
                return false;
            }
        }

        /// <summary>
        /// Adds up the bitrate of every recording entry across all video inputs in vosConfig,
        /// giving the total that each stream's share is measured against. Full streams add their
        /// parsed Bandwidth, and decimated streams add Bandwidth scaled by the decimated frame rate
        /// over the stream frame rate. The same stream recorded twice is counted twice: continuous
        /// Primary at 4000 plus event Primary at 4000 adds 8000.
        /// </summary>
        private int GetMaxBitrateFromStreams(int defaultBandwidth, CaldaRoConfiguration vosConfig)
        {
            int maxPossible = 0;

            // A configuration with no video inputs gives 0.
            if (vosConfig.VideoInputList == null || vosConfig.VideoInputList.Length == 0)
            {
                return 0;
            }

            foreach (CaldaRoConfigurationVideoInput videoInput in vosConfig.VideoInputList)
            {
                // Inputs without a recording section add nothing.
                if (videoInput.Recording != null)
                {
                    // Decimated streams are copied into lists so they can be searched by Index
                    // with Find, and a null array becomes an empty list.
                    List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream> primaryDecimatedStreams = new List<CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream>();
                    List<CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream> alternateDecimatedStreams = new List<CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream>();

                    if (videoInput.PrimaryStream.DecimatedStreamList != null)
                    {
                        primaryDecimatedStreams.AddRange(videoInput.PrimaryStream.DecimatedStreamList);
                    }

                    // AlternateStream is checked for null here, but the Alternate cases below
                    // still read its Bandwidth when an entry targets it.
                    if (videoInput.AlternateStream != null && videoInput.AlternateStream.DecimatedStreamList != null)
                    {
                        alternateDecimatedStreams.AddRange(videoInput.AlternateStream.DecimatedStreamList);
                    }

                    if (videoInput.Recording != null)
                    {
                        if (videoInput.Recording.ContinuousRecording != null)
                        {
                            foreach (CaldaRoConfigurationVideoInputRecordingContinuousRecording continuous in videoInput.Recording.ContinuousRecording)
                            {
                                // Only Primary, PrimaryDecimated_0 to _2, Alternate and
                                // AlternateDecimated_0 add to the total. Any other stream value
                                // adds nothing.
                                switch (continuous.Stream)
                                {
                                    case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Primary:
                                        maxPossible += int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        break;

                                    // Unlike the position-based lookups in the Redistribute
                                    // methods, decimated streams here are found by their Index
                                    // text.
                                    case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_0:
                                        int primary0 = int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream prim0 = primaryDecimatedStreams.Find(s => s.Index == "0");
                                        if (prim0 == null)
                                        {
                                            // Inside the switch, continue moves on to the next
                                            // recording entry, so a missing decimated stream adds
                                            // nothing.
                                            continue;
                                        }

                                        // The scaled bitrate is rounded to a whole number before
                                        // being added.
                                        double result0 = Math.Round((double)(primary0 * (prim0.FrameRate / videoInput.PrimaryStream.FrameRate)));
                                        maxPossible += int.Parse(result0.ToString());
                                        break;

                                    case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_1:
                                        int primary1 = int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream prim1 = primaryDecimatedStreams.Find(s => s.Index == "1");
                                        if (prim1 == null)
                                        {
                                            continue;
                                        }

                                        double result1 = Math.Round((double)(primary1 * (prim1.FrameRate / videoInput.PrimaryStream.FrameRate)));
                                        maxPossible += int.Parse(result1.ToString());
                                        break;

                                    case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.PrimaryDecimated_2:
                                        int primary2 = int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream prim2 = primaryDecimatedStreams.Find(s => s.Index == "2");
                                        if (prim2 == null)
                                        {
                                            continue;
                                        }

                                        double result2 = Math.Round((double)(primary2 * (prim2.FrameRate / videoInput.PrimaryStream.FrameRate)));
                                        maxPossible += int.Parse(result2.ToString());
                                        break;

                                    // Adds the parsed alternate Bandwidth in full.
                                    case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.Alternate:
                                        maxPossible += int.Parse(videoInput.AlternateStream.Bandwidth);
                                        break;

                                    // Only the first alternate decimated stream is counted, and it
                                    // is found by Index "0".
                                    case CaldaRoConfigurationVideoInputRecordingContinuousRecordingStream.AlternateDecimated_0:
                                        int alternate0 = int.Parse(videoInput.AlternateStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream alt0 = alternateDecimatedStreams.Find(s => s.Index == "0");
                                        // A missing alternate decimated stream is skipped by
                                        // breaking out of the switch, which has the same effect as
                                        // the continue used in the primary cases.
                                        if (alt0 != null)
                                        {
                                            double result = Math.Round((double)(alternate0 * (alt0.FrameRate / videoInput.AlternateStream.FrameRate)));
                                            maxPossible += int.Parse(result.ToString());
                                        }

                                        break;
                                }
                            }
                        }

                        // Event entries are counted by the same rules as continuous ones and add
                        // to the same running total.
                        if (videoInput.Recording.EventRecording != null)
                        {
                            foreach (CaldaRoConfigurationVideoInputRecordingEventRecording eventRec in videoInput.Recording.EventRecording)
                            {
                                switch (eventRec.Stream)
                                {
                                    case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Primary:
                                        maxPossible += int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        break;

                                    case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_0:
                                        int primary0 = int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream prim0 = primaryDecimatedStreams.Find(s => s.Index == "0");
                                        if (prim0 == null)
                                        {
                                            continue;
                                        }

                                        double result0 = Math.Round((double)(primary0 * (prim0.FrameRate / videoInput.PrimaryStream.FrameRate)));
                                        maxPossible += int.Parse(result0.ToString());
                                        break;

                                    case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_1:
                                        int primary1 = int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream prim1 = primaryDecimatedStreams.Find(s => s.Index == "1");
                                        if (prim1 == null)
                                        {
                                            continue;
                                        }

                                        double result1 = Math.Round((double)(primary1 * (prim1.FrameRate / videoInput.PrimaryStream.FrameRate)));
                                        maxPossible += int.Parse(result1.ToString());
                                        break;

                                    case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.PrimaryDecimated_2:
                                        int primary2 = int.Parse(videoInput.PrimaryStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputPrimaryStreamDecimatedStream prim2 = primaryDecimatedStreams.Find(s => s.Index == "2");
                                        if (prim2 == null)
                                        {
                                            continue;
                                        }

                                        double result2 = Math.Round((double)(primary2 * (prim2.FrameRate / videoInput.PrimaryStream.FrameRate)));
                                        maxPossible += int.Parse(result2.ToString());
                                        break;

                                    case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.Alternate:
                                        maxPossible += int.Parse(videoInput.AlternateStream.Bandwidth);
                                        break;

                                    // As in the continuous cases, only the alternate decimated
                                    // stream with Index "0" is counted, scaled by its frame rate.
                                    case CaldaRoConfigurationVideoInputRecordingEventRecordingStream.AlternateDecimated_0:
                                        int alternate0 = int.Parse(videoInput.AlternateStream.Bandwidth);
                                        CaldaRoConfigurationVideoInputAlternateStreamDecimatedStream alt0 = alternateDecimatedStreams.Find(s => s.Index == "0");
                                        if (alt0 != null)
                                        {
                                            double result = Math.Round((double)(alternate0 * (alt0.FrameRate / videoInput.AlternateStream.FrameRate)));
                                            maxPossible += int.Parse(result.ToString());
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            // The sum is in the same units as the Bandwidth fields.
            return maxPossible;
        }
    }
}
