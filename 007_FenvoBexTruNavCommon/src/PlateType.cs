/*
 * Plate categories starting at Allowed 0; LicensePlateReportType instead numbers Allowed 1.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum PlateType
    {
        Allowed = 0,
        Blocked,
        Other,
        Unknown
    }
}
