using System;

namespace EvsaNia
{
    /// <summary>Further Dispatcher.Invoke forms that callers of HalDispatcher use.</summary>
    public partial class HalDispatcher
    {
        /// <summary>
        /// The Dispatcher.Invoke(Action) form the server's processors call with a method group
        /// (e.g. _dispatcher.Invoke(DoHandlePollingResponses)); runs it as Invoke(Delegate) does.
        /// </summary>
        public void Invoke(Action callback)
        {
            Invoke((Delegate)callback);
        }

        /// <summary>
        /// The Dispatcher.Invoke(Delegate, TimeSpan, params object[]) form HalFacade raises its log and
        /// disconnect events with; runs as Invoke(Delegate, args) does (a call the dispatcher does not
        /// start in time runs on the caller's thread instead of being dropped).
        /// </summary>
        public object Invoke(Delegate method, TimeSpan timeout, params object[] args)
        {
            return Invoke(method, args);
        }
    }
}
