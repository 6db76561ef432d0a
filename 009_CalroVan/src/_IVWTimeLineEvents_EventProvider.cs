/*
 * Bridges COM connection-point events to .NET delegates for the LeftMarkerReached and
 * RightMarkerReached events. The connection point is looked up lazily on the first add through
 * Init. Each subscription gets its own sink helper, which is advised separately and keeps its
 * cookie for Unadvise. Removal unadvises the matching helper, and after the last one it releases
 * the connection point so the next add initializes again. All add and remove calls lock on the
 * instance because they share the connection point and the helper list.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace CalroVan
{
	internal sealed partial class _IVWTimeLineEvents_EventProvider : _IVWTimeLineEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Holds one sink helper per subscribed delegate; it is null before the first add and again
		/// after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Null means not yet initialized or already released, which is how the add methods decide
		/// to call Init.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		public _IVWTimeLineEvents_EventProvider(object RCWObj)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)RCWObj;
		}

		private void Init()
		{
			IConnectionPoint ppCP = null;
			Guid riid = new Guid(new byte[16]
			{
				6,
				18,
				165,
				125,
				35,
				8,
				33,
				70,
				163,
				244,
				40,
				229,
				212,
				97,
				26,
				91
			});
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
			m_ConnectionPoint = ppCP;
			// A new list is created on every Init, so subscribing again after a full release
			// starts empty.
			m_aEventSinkHelpers = new ArrayList();
		}

		public void add_LeftMarkerReached(_IVWTimeLineEvents_LeftMarkerReachedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IVWTimeLineEvents_SinkHelper sinkHelper = new _IVWTimeLineEvents_SinkHelper();
				int pdwCookie = 0;
				// The cookie returned here is the only handle that remove can pass to Unadvise
				// later.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_LeftMarkerReachedDelegate = eventSink;
				// The helper is stored only after Advise returns, so a throwing Advise leaves the
				// list unchanged.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_LeftMarkerReached(_IVWTimeLineEvents_LeftMarkerReachedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_IVWTimeLineEvents_SinkHelper sinkHelper = (_IVWTimeLineEvents_SinkHelper)m_aEventSinkHelpers[index];
							// Only the first helper whose delegate equals eventSink is removed, so
							// a delegate added twice needs two removes. Helpers created for
							// RightMarkerReached have null here and are skipped.
							if (sinkHelper.m_LeftMarkerReachedDelegate != null && sinkHelper.m_LeftMarkerReachedDelegate.Equals(eventSink))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// count was read before RemoveAt, so a count of 1 means the list
								// is now empty. With two subscribers, the first removal keeps the
								// connection point and the second releases it.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
		}

		public void add_RightMarkerReached(_IVWTimeLineEvents_RightMarkerReachedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IVWTimeLineEvents_SinkHelper sinkHelper = new _IVWTimeLineEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_RightMarkerReachedDelegate = eventSink;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_RightMarkerReached(_IVWTimeLineEvents_RightMarkerReachedEventHandler eventSink)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int count = m_aEventSinkHelpers.Count;
					int index = 0;
					if (0 < count)
					{
						do
						{
							_IVWTimeLineEvents_SinkHelper sinkHelper = (_IVWTimeLineEvents_SinkHelper)m_aEventSinkHelpers[index];
							if (sinkHelper.m_RightMarkerReachedDelegate != null && sinkHelper.m_RightMarkerReachedDelegate.Equals(eventSink))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count <= 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
							index++;
						}
						while (index < count);
					}
				}
			}
		}

		public void Dispose()
		{
			// Cleanup is left to ReleaseSinks; finalization is then suppressed.
			ReleaseSinks();
			GC.SuppressFinalize(this);
		}
	}
}
