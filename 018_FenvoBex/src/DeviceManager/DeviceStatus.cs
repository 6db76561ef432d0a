/*
 * Lists the outcomes a device operation can report, covering IP checks, login, IP and password
 * changes, activation, time and NTP setting, lockout and timeout; None is 0, the default value.
 */
using DeviceManager.Discovery.Dtos;

namespace DeviceManager
{
    public enum DeviceStatus
    {
        None,
        CheckingIp,
        IpAvailable,
        IpNotAvailable,
        IpConflict,
        IpUnreachable,
        InvalidCredentials,
        LoginSuccess,
        ErrorIpChange,
        ErrorPasswordChange,
        ErrorPasswordComplexity,
        ErrorGetParam,
        Activated,
        ErrorActivate,
        SuccessIpChange,
        SuccessPasswordChange,
        SuccessTest,
        SuccessNtpSet,
        SuccessTimeSet,
        ErrorTimeSet,
        ErrorNtpSet,
        UsernameLocked,
        TimeOut
    }
}
