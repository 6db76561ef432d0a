using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace VWSTORAGEACCESSCONTROLLERLib
{
    internal sealed partial class _IVWStorageAccessCtrlEvents_EventProvider
    {
        ~_IVWStorageAccessCtrlEvents_EventProvider()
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
                    _IVWStorageAccessCtrlEvents_SinkHelper sinkHelper = (_IVWStorageAccessCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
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
