using System;
using System.Runtime.InteropServices;
using System.Threading;
namespace CalroVan
{
	internal sealed partial class _IVWTimeLineEvents_EventProvider
	{
		// The interface events hand on to the add_/remove_ methods, which advise and unadvise one
		// sink helper per handler.
		event _IVWTimeLineEvents_LeftMarkerReachedEventHandler _IVWTimeLineEvents_Event.LeftMarkerReached
		{
			add { add_LeftMarkerReached(value); }
			remove { remove_LeftMarkerReached(value); }
		}

		event _IVWTimeLineEvents_RightMarkerReachedEventHandler _IVWTimeLineEvents_Event.RightMarkerReached
		{
			add { add_RightMarkerReached(value); }
			remove { remove_RightMarkerReached(value); }
		}

		~_IVWTimeLineEvents_EventProvider()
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
					_IVWTimeLineEvents_SinkHelper sinkHelper = (_IVWTimeLineEvents_SinkHelper)m_aEventSinkHelpers[index];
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
