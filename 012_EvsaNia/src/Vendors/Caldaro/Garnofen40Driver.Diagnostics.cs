using System;

namespace EvsaNia.Vendors.Caldaro
{
    public partial class Garnofen40Driver
    {
        /// <summary>
        /// A disk's status as the recorder reports it (pdStatus), as the diagnostics' disk status: the
        /// status of that name, case ignored, else Unknown.
        /// </summary>
        private static DiskStatus ToDiskStatus(string status)
        {
            DiskStatus diskStatus;
            return Enum.TryParse(status, true, out diskStatus) ? diskStatus : DiskStatus.Unknown;
        }
    }
}
