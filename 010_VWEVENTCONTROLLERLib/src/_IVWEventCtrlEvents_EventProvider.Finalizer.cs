using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace VWEVENTCONTROLLERLib
{
    internal sealed partial class _IVWEventCtrlEvents_EventProvider
    {
        ~_IVWEventCtrlEvents_EventProvider()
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
                    _IVWEventCtrlEvents_SinkHelper sinkHelper = (_IVWEventCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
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
