/*
 * Shared enumerations with no logic; members are numbered from zero in declaration order, so
 * reordering them changes their numeric values.
 */
namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Direct is zero, so an uninitialized field of this type reads as Direct.
    /// </summary>
    public enum DataServiceCode { Direct, WebService }

    public enum ServiceTypeEnum
    {   NotificationProcessorService,
        DiagnosticsPollingService,
        LocalSchedulingService,
        DiagnosticsAgent,
        CoordinatorServer,
        BranchServer,
        Notifications,
        LocalScheduling,
        RemoteScheduling
    }

}
