/*
 * Declares licence status and licensed feature values for the setup UI; each status takes its own
 * bit so several can be combined.
 */
using System;

using System.ServiceProcess;

namespace SetupUi
{
    /// <summary>
    /// None is 0, so HasFlag(None) is always true; test a mix such as Evaluating | Expired (68)
    /// with bitwise AND instead.
    /// </summary>
    [Flags]
    public enum LicenseStatus
    {
        None                        = (0 << 0),
        PreEvaluation               = (1 << 0),
        Permanent                   = (1 << 1),
        Evaluating                  = (1 << 2),
        Invalid                     = (1 << 3),
        ProductInvalid              = (1 << 4),
        VersionInvalid              = (1 << 5),
        Expired                     = (1 << 6),
        Tampered                    = (1 << 7),
        MachineInvalid              = (1 << 8),
        NeedsActivation             = (1 << 9),
        ExceededAllowedInstances    = (1 << 10)
    }

    public enum LicensedFeatures
    {
        Pro                    = (1 << 0)
    }
}
