/*
 * User status fields numbered by order, from _Active at 0 to TempPasswordState at 3.
 */
namespace FenvoBex.TruNav.Common
{
    public enum UserStatusField
    {
        _Active,
        IsForceLoggedOut,
        IsTempPassword,
        TempPasswordState
    }
}
