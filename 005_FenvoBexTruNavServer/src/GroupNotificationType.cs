/*
 * Defines five notification kinds as an enum, valued zero through four by order.
 */
namespace FenvoBex.TruNav.Server
{
    internal enum GroupNotificationType
    {
        Device,
        AccessControlPanel,
        IntrusionPanel,
        VideoExportFailed,
        CustomNotification
    }
}
