/*
 * Report filters. Allowed is 1 here but 0 in PlateType.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum LicensePlateReportType
    {
        All = 0,
        Allowed = 1,
        Blocked = 2,
        Other = 3,
    }
}
