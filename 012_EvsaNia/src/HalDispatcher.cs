using System;
using System.Reflection;
using System.Threading;
using System.Windows.Threading;

namespace EvsaNia
{
    /// <summary>
    /// The facade's event dispatcher: runs a handler on the thread that created the facade. It
    /// wraps that thread's Dispatcher (and converts to and from it), and marshals through the
    /// thread's SynchronizationContext when there is one, so the WinForms message loop delivers
    /// the events. Mono's WindowsBase has no Dispatcher.Invoke(Delegate, object[]) and its
    /// dispatcher queue is not pumped by the WinForms loop.
    /// </summary>
    public partial class HalDispatcher
    {
        private readonly SynchronizationContext _context;

        public HalDispatcher(Dispatcher dispatcher)
        {
            Dispatcher = dispatcher;
            if (dispatcher != null && dispatcher.Thread == Thread.CurrentThread)
            {
                _context = SynchronizationContext.Current;
            }
        }

        public Dispatcher Dispatcher { get; }

        public static implicit operator HalDispatcher(Dispatcher dispatcher)
        {
            return dispatcher == null ? null : new HalDispatcher(dispatcher);
        }

        public static implicit operator Dispatcher(HalDispatcher dispatcher)
        {
            return dispatcher?.Dispatcher;
        }

        /// <summary>
        /// Runs the handler on the dispatcher's thread and waits for it. An exception thrown by
        /// the handler comes back to the caller.
        /// </summary>
        public object Invoke(Delegate method, params object[] args)
        {
            if (Dispatcher.CheckAccess())
            {
                return Run(method, args);
            }
            object result = null;
            Exception error = null;
            SendOrPostCallback call = _ =>
            {
                try { result = Run(method, args); }
                catch (Exception ex) { error = ex; }
            };
            if (_context != null)
            {
                _context.Send(call, null);
            }
            else
            {
                SendToDispatcher(call);
            }
            if (error != null)
            {
                throw error;
            }
            return result;
        }

        /// <summary>
        /// Queues the handler for the dispatcher's thread and returns at once.
        /// </summary>
        public void BeginInvoke(Delegate method, params object[] args)
        {
            if (_context != null)
            {
                _context.Post(_ => Run(method, args), null);
            }
            else
            {
                Dispatcher.BeginInvoke(DispatcherPriority.Normal, (Action)(() => Run(method, args)));
            }
        }

        public void InvokeShutdown()
        {
            Dispatcher.InvokeShutdown();
        }

        private static object Run(Delegate method, object[] args)
        {
            try
            {
                return method.DynamicInvoke(args);
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw ex.InnerException;
            }
        }
    }
}
