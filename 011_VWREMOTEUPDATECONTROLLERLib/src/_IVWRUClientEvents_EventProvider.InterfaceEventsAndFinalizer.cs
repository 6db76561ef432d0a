using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace VWREMOTEUPDATECONTROLLERLib
{
    internal sealed partial class _IVWRUClientEvents_EventProvider
    {
        // The interface events hand on to the add_/remove_ methods, which advise and unadvise one
        // sink helper per handler.
        event _IVWRUClientEvents_FailedEventHandler _IVWRUClientEvents_Event.Failed
        {
            add { add_Failed(value); }
            remove { remove_Failed(value); }
        }

        event _IVWRUClientEvents_SuccessEventHandler _IVWRUClientEvents_Event.Success
        {
            add { add_Success(value); }
            remove { remove_Success(value); }
        }

        event _IVWRUClientEvents_LinkUpEventHandler _IVWRUClientEvents_Event.LinkUp
        {
            add { add_LinkUp(value); }
            remove { remove_LinkUp(value); }
        }

        event _IVWRUClientEvents_LinkDownEventHandler _IVWRUClientEvents_Event.LinkDown
        {
            add { add_LinkDown(value); }
            remove { remove_LinkDown(value); }
        }

        ~_IVWRUClientEvents_EventProvider()
        {
            ReleaseSinks();
        }

        /// <summary>
        /// Unadvises every sink helper still attached and releases the connection point; run by
        /// Dispose, or by the finalizer when Dispose was not called. Errors are swallowed.
        /// </summary>
        private void ReleaseSinks()
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (m_ConnectionPoint == null)
                {
                    return;
                }
                int count = m_aEventSinkHelpers.Count;
                for (int index = 0; index < count; index++)
                {
                    _IVWRUClientEvents_SinkHelper sinkHelper = (_IVWRUClientEvents_SinkHelper)m_aEventSinkHelpers[index];
                    m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                }
                Marshal.ReleaseComObject(m_ConnectionPoint);
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
