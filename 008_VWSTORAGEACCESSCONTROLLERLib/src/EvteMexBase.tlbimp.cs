/*
 * Bridges a COM connection point to .NET events: each handler added to LinkUp or LinkDown gets its
 * own sink helper, which is advised on the connection point and keeps the returned cookie. The
 * connection point and helper list are set up lazily by Init on the first subscription. Removal
 * finds the first helper holding an equal delegate for that event and unadvises it. When that
 * helper was the only one, it also releases the connection point and drops the list, so the next
 * add starts over.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace VWSTORAGEACCESSCONTROLLERLib
{
	internal sealed partial class _IVWStorageAccessCtrlEvents_EventProvider : _IVWStorageAccessCtrlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor and reused by Init whenever the connection point has been
		/// released.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscribed handler, for either event; it is null before Init
		/// and again after the last removal.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Called only while m_ConnectionPoint is null; it looks up the connection point for the
		/// interface with this GUID and starts an empty helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint connectionPoint = null;
			Guid guid = new Guid("eafa3386-eec2-472b-9d45-2ce6cf26e3fc");
			m_ConnectionPointContainer.FindConnectionPoint(ref guid, out connectionPoint);
			m_ConnectionPoint = connectionPoint;
			m_aEventSinkHelpers = new ArrayList();
		}
		public event _IVWStorageAccessCtrlEvents_LinkUpEventHandler LinkUp
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IVWStorageAccessCtrlEvents_SinkHelper sinkHelper = new _IVWStorageAccessCtrlEvents_SinkHelper();
					int pdwCookie = 0;
					// The cookie returned here is the handle Unadvise needs later to detach
					// exactly this helper.
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_LinkUpDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						// count is read before RemoveAt, so count == 1 means this helper was the
						// last one subscribed.
						for (int i = 0; i < count; i++)
						{
							_IVWStorageAccessCtrlEvents_SinkHelper sinkHelper = (_IVWStorageAccessCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Helpers created for LinkDown have a null LinkUp delegate and are
							// skipped.
							if (sinkHelper.m_LinkUpDelegate != null && sinkHelper.m_LinkUpDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
								{
									// Nulling the connection point makes the next add run Init
									// again.
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		public event _IVWStorageAccessCtrlEvents_LinkDownEventHandler LinkDown
		{
			add
			{
				lock (this)
				{
					if (m_ConnectionPoint == null)
					{
						Init();
					}
					_IVWStorageAccessCtrlEvents_SinkHelper sinkHelper = new _IVWStorageAccessCtrlEvents_SinkHelper();
					int pdwCookie = 0;
					m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
					sinkHelper.m_dwCookie = pdwCookie;
					sinkHelper.m_LinkDownDelegate = value;
					m_aEventSinkHelpers.Add(sinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (m_aEventSinkHelpers != null)
					{
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++)
						{
							_IVWStorageAccessCtrlEvents_SinkHelper sinkHelper = (_IVWStorageAccessCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Helpers created for LinkUp have a null LinkDown delegate and are
							// skipped.
							if (sinkHelper.m_LinkDownDelegate != null && sinkHelper.m_LinkDownDelegate.Equals(value))
							{
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count == 1)
								{
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}
		public _IVWStorageAccessCtrlEvents_EventProvider(object connectionPointContainer)
		{
			// Throws InvalidCastException if the object is not a connection point container.
			m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
		}
		public void Dispose()
		{
			ReleaseSinks();
			// This keeps the runtime from finalizing the object after it has been disposed.
			GC.SuppressFinalize(this);
		}
	}
}
