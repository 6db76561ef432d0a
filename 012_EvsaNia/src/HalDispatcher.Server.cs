using System;

namespace EvsaNia
{
    /// <summary>
    /// The Dispatcher.Invoke(Action) form the server's processors call with a method group
    /// (e.g. _dispatcher.Invoke(DoHandlePollingResponses)); runs it as Invoke(Delegate) does.
    /// </summary>
    public partial class HalDispatcher
    {
        public void Invoke(Action callback)
        {
            Invoke((Delegate)callback);
        }
    }
}
