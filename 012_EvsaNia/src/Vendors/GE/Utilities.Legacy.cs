using System;
using System.Collections.Generic;

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Helpers of the legacy recorders' drivers and pages: model tests by model name, playback
    /// speed mapping and the PTZ motor numbers.
    /// </summary>
    public static partial class Utilities
    {
        /// <summary>
        /// Fast-forward and rewind speeds of the legacy recorders; the device speed sent is the
        /// position in this list plus one. Chosen: not in the tree.
        /// </summary>
        public static readonly IList<float> LegacyForwardRewindSpeeds = Array.AsReadOnly(new float[] { 2, 4, 8, 16, 32 });

        /// <summary>The device speed byte for a fast-forward/rewind speed (1 for an unlisted one).</summary>
        public static int GetLegacyForwardRewindMappingSpeed(int speed)
        {
            return Math.Max(0, LegacyForwardRewindSpeeds.IndexOf(speed)) + 1;
        }

        /// <summary>
        /// Milliseconds between playback requests: LegacyDriver.shortestPlaybackInterval at speed
        /// 1, longer for the slower speeds (0.5 gives twice as long).
        /// </summary>
        public static double GetLegacyPlaybackSpeedInterval(float speed)
        {
            return LegacyDriver.shortestPlaybackInterval / (double)speed;
        }

        /// <summary>Movement commands switch a motor on; stop commands switch it off.</summary>
        public static bool GetMotorOnState(SymEnums.PTZCommandType commandType)
        {
            return commandType >= SymEnums.PTZCommandType.PanLeft && commandType <= SymEnums.PTZCommandType.FocusFar;
        }

        /// <summary>
        /// The motor number of a PTZ command: one per direction (the command's own number, pan
        /// left 1 to focus far 10), a stop uses the motor of the direction it stops (an axis stop
        /// the axis's first direction), presets and tours their command numbers (11 to 13).
        /// Chosen: not in the tree.
        /// </summary>
        public static byte GetMotorType(SymEnums.PTZCommandType commandType)
        {
            switch (commandType)
            {
                case SymEnums.PTZCommandType.StopPanLeft: case SymEnums.PTZCommandType.StopPan: return (byte)SymEnums.PTZCommandType.PanLeft;
                case SymEnums.PTZCommandType.StopPanRight: return (byte)SymEnums.PTZCommandType.PanRight;
                case SymEnums.PTZCommandType.StopTiltUp: case SymEnums.PTZCommandType.StopTilt: return (byte)SymEnums.PTZCommandType.TiltUp;
                case SymEnums.PTZCommandType.StopTiltDown: return (byte)SymEnums.PTZCommandType.TiltDown;
                case SymEnums.PTZCommandType.StopZoomIn: case SymEnums.PTZCommandType.StopZoom: return (byte)SymEnums.PTZCommandType.ZoomIn;
                case SymEnums.PTZCommandType.StopZoomOut: return (byte)SymEnums.PTZCommandType.ZoomOut;
                case SymEnums.PTZCommandType.StopIrisClose: case SymEnums.PTZCommandType.StopIris: return (byte)SymEnums.PTZCommandType.IrisClose;
                case SymEnums.PTZCommandType.StopIrisOpen: return (byte)SymEnums.PTZCommandType.IrisOpen;
                case SymEnums.PTZCommandType.StopFocusNear: case SymEnums.PTZCommandType.StopFocus: return (byte)SymEnums.PTZCommandType.FocusNear;
                case SymEnums.PTZCommandType.StopFocusFar: return (byte)SymEnums.PTZCommandType.FocusFar;
                default: return (byte)commandType;
            }
        }

        /// <summary>
        /// Recording rates offered for a rate index 0 to 20, as text, by video format (0 NTSC, 1 PAL):
        /// the pictures per second one camera gets when the recorder's total rate is shared by the
        /// valid cameras. Chosen: not in the tree (totals of 60 pps NTSC and 50 pps PAL, each index
        /// halving the rate of the one two before it).
        /// </summary>
        public static void GetLegacyRates(Dictionary<string, Dictionary<string, string>> rates, int videoFormat, int numberOfValidCameras, string model)
        {
            rates["LegacyRates"] = RateTable(videoFormat == 1 ? 50.0 : 60.0, 21, numberOfValidCameras);
        }

        /// <summary>
        /// Alarm recording rates for an index 0 to 5, as GetLegacyRates. Chosen: not in the tree
        /// (the same totals, stepped as the normal rates).
        /// </summary>
        public static void GetAlarmRates(Dictionary<string, Dictionary<string, string>> rates, int videoFormat, int numberOfValidCameras, string model)
        {
            rates["GlobalAlarm"] = RateTable(videoFormat == 1 ? 50.0 : 60.0, 6, numberOfValidCameras);
        }

        private static Dictionary<string, string> RateTable(double totalRate, int count, int numberOfValidCameras)
        {
            Dictionary<string, string> table = new Dictionary<string, string>();
            double rate = totalRate / Math.Max(1, numberOfValidCameras);
            for (int i = 0; i < count; i++)
            {
                table.Add(i.ToString(), String.Format("{0:0.###} pps", rate / Math.Pow(2, i / 2.0)));
            }
            return table;
        }

        /// <summary>The number of cameras the state has enabled.</summary>
        public static int GetLegacyNumberOfValidCameras(LegacyStateDevice deviceState)
        {
            int count = 0;
            for (int i = 0; i < deviceState.NumberOfCameras; i++)
            {
                if (deviceState.CamerasState[i].CameraSettings.Enabled == true)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// One clip mini header from offset, in the layout LegacyMv3MiniHeader reads: session,
        /// start and end times (4 bytes each, seconds since 1960) at 0, 4 and 8, the index at 12,
        /// then the camera, alarm, video-loss and event maps at 27 to 30. The last argument (the
        /// caller passes 0) is not used. Null when the entry does not fit in the data.
        /// </summary>
        public static LegacyStatus.LegacyMiniHeader FillClipHeader(byte[] data, int offset, Device device, int reserved)
        {
            if (offset + 31 > data.Length)
            {
                return null;
            }
            LegacyStatus.LegacyMiniHeader header = new LegacyStatus.LegacyMiniHeader();
            header.SessionTime = DateAddCustom(ConvertBytesToLong(data, offset + 0, 4));
            header.StartTime = DateAddCustom(ConvertBytesToLong(data, offset + 4, 4));
            header.EndTime = DateAddCustom(ConvertBytesToLong(data, offset + 8, 4));
            header.Index = (uint)ConvertBytesToLong(data, offset + 12, 4);
            header.Device = device;
            header.CameraMap = data[offset + 27];
            header.AlarmMap = data[offset + 28];
            header.VideolossMap = data[offset + 29];
            header.EventMap = data[offset + 30];
            return header;
        }

        /// <summary>
        /// The search result of one camera (bit 0 to 7) in a mini header, with the precedence
        /// LegacyMv3MiniHeader uses: video loss over event over alarm over normal video.
        /// </summary>
        public static SearchResult ExtractCameraEventsInfo(LegacyStatus.LegacyMiniHeader miniHeader, int cameraNumber)
        {
            SearchResultType eventType = SearchResultType.NormalVideo;
            if ((miniHeader.AlarmMap & (1 << cameraNumber)) != 0)
            {
                eventType = SearchResultType.Alarms;
            }
            if ((miniHeader.EventMap & (1 << cameraNumber)) != 0)
            {
                eventType = SearchResultType.Event;
            }
            if ((miniHeader.VideolossMap & (1 << cameraNumber)) != 0)
            {
                eventType = SearchResultType.VideoLoss;
            }
            return new SearchResult(miniHeader.StartTime, miniHeader.EndTime, miniHeader.Device, cameraNumber, eventType, "", "", "", 2048L);
        }

        public static bool IsLegacyDvmrePro(string model)
        {
            return ModelContains(model, "Pro");
        }

        public static bool IsLegacyDvmreCt(string model)
        {
            return ModelContains(model, "CT");
        }

        /// <summary>The eZT models; LegacyDriver tells them apart by "eZT" in the model name too.</summary>
        public static bool IsLegacyDvmreEzt(string model)
        {
            return ModelContains(model, "eZT");
        }

        /// <summary>The StoreSafe models; LegacyDriver tells them apart by "StoreSafe" in the model name too.</summary>
        public static bool IsLegacyStoreSafe(string model)
        {
            return ModelContains(model, "StoreSafe");
        }

        public static bool IsLegacyHydraplex(string model)
        {
            return ModelContains(model, "Hydraplex");
        }

        private static bool ModelContains(string model, string name)
        {
            return model != null && model.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
