using System;
using System.Threading;
using System.Windows.Threading;

namespace EvsaNia
{
    /// <summary>
    /// Invoke from another thread when the dispatcher's thread has no SynchronizationContext (the
    /// data store and the 007 facades): the call is queued on the Dispatcher, where a thread in
    /// Dispatcher.PushFrame runs it, and the caller waits as Dispatcher.Invoke does. Mono's WinForms
    /// loop does not run that queue, and a thread that has ended or never pumps would keep the
    /// caller waiting forever, so a call not started within PumpWait runs on the caller's thread.
    /// </summary>
    public partial class HalDispatcher
    {
        private static readonly TimeSpan PumpWait = TimeSpan.FromSeconds(5);

        private void SendToDispatcher(SendOrPostCallback call)
        {
            var started = 0;
            var done = new ManualResetEvent(false);
            if (Dispatcher.Thread.IsAlive)
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Send, (Action)(() =>
                {
                    if (Interlocked.Exchange(ref started, 1) == 0)
                    {
                        call(null);
                        done.Set();
                    }
                }));
                if (done.WaitOne(PumpWait))
                {
                    return;
                }
            }
            if (Interlocked.Exchange(ref started, 1) == 0)
            {
                call(null);
            }
            else
            {
                done.WaitOne();
            }
        }
    }
}
