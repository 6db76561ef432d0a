/*
 * Turns a legacy status reply into DeviceDiagnostics and exposes the last result and the audio
 * flag as read-only properties. Each call of ParseDiagnosticsData replaces both the stored status
 * and the diagnostics, and fires the retrieved event only when asked.
 */
using System;
using System.Text;

namespace EvsaNia.Vendors.GE
{
    public partial class LegacyDriver
    {
        public DeviceDiagnostics Diagnostics
        {
            get { return _diagnostics; }
        }

        public bool HasAudioHardware
        {
            get { return _hasAudioHardware; }
        }

        /// <summary>
        /// Builds the driver's diagnostics from a status reply (model, serial number, firmware and
        /// FPGA versions, video format, disks, cameras in video loss) and, when asked, reports them.
        /// </summary>
        protected void ParseDiagnosticsData(LegacyStatus.DvmreStatusMessage statusMessage, bool displayDiagnostics)
        {
            // Kept even when displayDiagnostics is false.
            _statusMessage = statusMessage;

            DeviceDiagnostics diagnostics = new DeviceDiagnostics(DateTime.Now);
            diagnostics.Device = Device;
            diagnostics.ModelName = StatusText(statusMessage.ModelStr);
            diagnostics.SerialNumber = StatusText(statusMessage.SerialNumStr);
            diagnostics.FirmwareVersion = StatusText(statusMessage.FirmwareStr);
            diagnostics.FpgaVersion = statusMessage.FPGAVersion.ToString();
            // Only 1 means PAL; any other value, including 0, is NTSC.
            diagnostics.VideoFormat = (statusMessage.VideoFormat == 1) ? VideoStandard.Pal : VideoStandard.Ntsc;
            for (int i = 0; i < statusMessage.DiskCount; i++)
            {
                DeviceDiagnostics.Disk disk = new DeviceDiagnostics.Disk();
                disk.Name = (i + 1).ToString();
                // Every disk gets the same capacity, the reply's single figure in TB: 2048 GB
                // gives 2 TB for each.
                disk.CapacityTb = statusMessage.DiskCapacityGb / 1024f;
                diagnostics.Disks.Add(disk);
            }
            StringBuilder videoLoss = new StringBuilder();
            // Bits 0-15 become one-based camera numbers: 0x0009 gives "1,4", and no set bits give
            // an empty string.
            for (int camera = 0; camera < 16; camera++)
            {
                if ((statusMessage.CurrentVidloss & (1 << camera)) != 0)
                {
                    videoLoss.Append(camera + 1).Append(',');
                }
            }
            diagnostics.CamerasInVideoLoss = videoLoss.ToString().TrimEnd(',');
            _diagnostics = diagnostics;

            if (displayDiagnostics)
            {
                FireDiagnosticsRetrieved(Device, _diagnostics);
            }
        }

        private static string StatusText(char[] text)
        {
            // Null gives an empty string; NUL padding is trimmed before spaces, so "DVR \0\0"
            // becomes "DVR".
            return (text == null) ? String.Empty : new string(text).Trim('\0').Trim();
        }
    }
}
