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
        WaitingForResponse,
        // A request not yet seen by the user asked (the client's CoordinatorLeases picks these up); appended so the stored values above keep theirs.
        Undefined
    }
}
