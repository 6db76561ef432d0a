using DeviceManager.Discovery.Dtos;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;

namespace DeviceManager
{
    #region Enums
    /// <summary>
    /// Wizard option Discover / Build / Upload
    /// </summary>
    public enum WizardOption
    {
        DiscoverDevice,
        BuildBlankSystem,
        UploadConfigFile
    }

    /// <summary>
    /// Wizard State
    /// </summary>
    public enum WizardState
    {
        Start,
        DeviceSelection,
        ActivateDevice,
        DeviceCredentials,
        ChangeIpDevice,
        SetupParameters,
        Summary,
        Complete,
        DeviceAlarmHost
    }

    /// <summary>
    /// Interval when DST is applied.
    /// </summary>
    public enum DstBiasInterval
    {
        /// <summary>
        /// Values run 0 to 3 for 30 to 120 minutes, each step adding 30 minutes.
        /// </summary>
        Min30,
        Min60,
        Min90,
        Min120,
    }

    /// <summary>
    /// Week of the month.
    /// </summary>
    public enum WeekOfMonth
    {
        /// <summary>
        /// Last is 4, not a fifth week; it stands for the final matching week of the month.
        /// </summary>
        First,
        Second,
        Third,
        Fourth,
        Last
    }

    #endregion
}
