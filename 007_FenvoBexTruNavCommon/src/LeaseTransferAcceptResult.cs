using System.Collections.Concurrent;
 

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// WaitingForResponse is the only state that does not yet hold an answer.
    /// </summary>
    public enum LeaseTransferAcceptResult
    {
        UserAllowed,
        UserDenied,
        UserTimedOut,
        WaitingForResponse
    }
}
