using EvsaNia;

namespace FenvoBex.TruNav.Client
{
    internal static partial class CoordinatorDiagnostics
    {
        /// <summary>
        /// Reads the device's diagnostics (CoordinatorDeviceReport, in the background) and shows
        /// the report when they are in.
        /// </summary>
        private static void StartDiagnostics(Device device)
        {
            var report = new CoordinatorDeviceReport();
            report.FormDeviceReportCompleted += d => report.DeviceReportShow();
            report.DeviceReportRetrieve(device);
        }
    }
}
