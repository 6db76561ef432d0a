/*
 * Server error kinds; Generic, at 0, is the default value.
 */
using System.Collections.Concurrent;


namespace FenvoBex.TruNav.Common
{
    public enum ServerExceptionType
    {
        Generic,
        Authentication,
        DuplicateItem,
        ServerNotFound,
    }
}
