/*
 * Defines only Admin, with value 2; 0 and 1 have no name.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum UserType
    {
        Admin = 2,
    }
}
