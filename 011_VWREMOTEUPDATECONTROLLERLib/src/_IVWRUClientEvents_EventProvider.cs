/*
 * Connects the COM connection-point events of the client events interface to .NET delegates. Each
 * add_ method looks up the connection point on first use, creates one sink helper per handler,
 * advises it and stores the returned cookie and the delegate in a shared list. Each remove_ method
 * finds the first helper holding an equal delegate of its own kind and unadvises it by cookie. If
 * that helper was the only one in the list, the method releases the connection point and clears
 * both fields, so the next add starts again through Init. Every add and remove method locks on the
 * instance, so the list and the connection point always change together.
 */
#pragma warning disable 1591

namespace VWREMOTEUPDATECONTROLLERLib {
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class _IVWRUClientEvents_EventProvider : _IVWRUClientEvents_Event, IDisposable
    {
        /// <summary>
        /// The constructor sets this with a cast, so an object that is not a connection point
        /// container fails with InvalidCastException at construction.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per subscribed handler, whatever the event kind. It is null before
        /// the first add and after the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The add_ methods treat null here as "not yet connected" and call Init before advising.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only from the add_ methods while they hold the lock. It looks up the connection
        /// point for the events interface identified by the GUID and starts a new, empty helper
        /// list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tempConnectionPoint = null;
            Guid eventsGuid = new Guid(0x73A469B9, 0xD9DE, 0x471D, 0xB9, 0xB5, 0x3B, 0x49, 0x1E, 0xB8, 0xCD, 0xCA);
            // A failing HRESULT from the lookup surfaces as an exception through interop. In that
            // case m_ConnectionPoint stays null, so the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tempConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint) tempConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        
        public void add_Failed(_IVWRUClientEvents_FailedEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                
                // Each handler gets its own helper and its own Advise cookie, so the same handler
                // added twice is advised twice.
                _IVWRUClientEvents_SinkHelper sinkHelper = new _IVWRUClientEvents_SinkHelper(); 
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because Unadvise needs it later. If Advise
                // throws, the helper is never added to the list.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_FailedDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Does a linear search and removes only the first helper whose Failed delegate equals the
        /// handler. A helper that holds another event's delegate has a null m_FailedDelegate, so
        /// the null check skips it.
        /// </summary>
        public void remove_Failed(_IVWRUClientEvents_FailedEventHandler handler)
        {
            lock (this)
            {
                // A null list means nothing is subscribed, so the call returns without doing
                // anything.
                if (m_aEventSinkHelpers == null)
                    return;
                    
                // The count is read before the removal. A count of 1 therefore means this helper
                // was the last one in the list.
                int count = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < count; index++)
                {                    
                    _IVWRUClientEvents_SinkHelper sinkHelper = (_IVWRUClientEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (sinkHelper.m_FailedDelegate != null &&
                       (sinkHelper.m_FailedDelegate.Equals(handler)))
                    {
                        // Removing by index inside the loop is safe because the method breaks
                        // right after.
                        m_aEventSinkHelpers.RemoveAt(index);
                        
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        
                        // Example: with helpers for Failed and Success, count is 2 and the
                        // connection stays open. After Success is also removed, count was 1, so
                        // the connection point is released and both fields become null.
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint       = null;
                            m_aEventSinkHelpers   = null;
                        }

                        break;
                    }
                }      
            }
            
        }
        
        
        
        /// <summary>
        /// Follows the same add pattern as add_Failed, but stores the handler in the helper's
        /// Success slot.
        /// </summary>
        public void add_Success(_IVWRUClientEvents_SuccessEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                
                _IVWRUClientEvents_SinkHelper sinkHelper = new _IVWRUClientEvents_SinkHelper(); 
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_SuccessDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only on the Success delegate. Teardown happens on the same last-helper rule as
        /// in remove_Failed.
        /// </summary>
        public void remove_Success(_IVWRUClientEvents_SuccessEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                    
                int count = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < count; index++)
                {                    
                    _IVWRUClientEvents_SinkHelper sinkHelper = (_IVWRUClientEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (sinkHelper.m_SuccessDelegate != null &&
                       (sinkHelper.m_SuccessDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint       = null;
                            m_aEventSinkHelpers   = null;
                        }

                        break;
                    }
                }      
            }
            
        }
        
        
        
        /// <summary>
        /// Follows the same add pattern as add_Failed, but stores the handler in the helper's
        /// LinkUp slot.
        /// </summary>
        public void add_LinkUp(_IVWRUClientEvents_LinkUpEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                
                _IVWRUClientEvents_SinkHelper sinkHelper = new _IVWRUClientEvents_SinkHelper(); 
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LinkUpDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only on the LinkUp delegate. Teardown happens on the same last-helper rule.
        /// </summary>
        public void remove_LinkUp(_IVWRUClientEvents_LinkUpEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                    
                int count = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < count; index++)
                {                    
                    _IVWRUClientEvents_SinkHelper sinkHelper = (_IVWRUClientEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (sinkHelper.m_LinkUpDelegate != null &&
                       (sinkHelper.m_LinkUpDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint       = null;
                            m_aEventSinkHelpers   = null;
                        }

                        break;
                    }
                }      
            }
            
        }
        
        
        
        /// <summary>
        /// Follows the same add pattern as add_Failed, but stores the handler in the helper's
        /// LinkDown slot.
        /// </summary>
        public void add_LinkDown(_IVWRUClientEvents_LinkDownEventHandler handler)
        {
            lock(this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                
                _IVWRUClientEvents_SinkHelper sinkHelper = new _IVWRUClientEvents_SinkHelper(); 
                int cookie;
                m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_LinkDownDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }
        
        /// <summary>
        /// Matches only on the LinkDown delegate. Teardown happens on the same last-helper rule.
        /// </summary>
        public void remove_LinkDown(_IVWRUClientEvents_LinkDownEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                    
                int count = m_aEventSinkHelpers.Count;
                
                for (int index = 0; index < count; index++)
                {                    
                    _IVWRUClientEvents_SinkHelper sinkHelper = (_IVWRUClientEvents_SinkHelper) m_aEventSinkHelpers[index];
                    
                    if (sinkHelper.m_LinkDownDelegate != null &&
                       (sinkHelper.m_LinkDownDelegate.Equals(handler)))
                    {
                        m_aEventSinkHelpers.RemoveAt(index);
                        
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        
                        if (count == 1)
                        {
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint       = null;
                            m_aEventSinkHelpers   = null;
                        }

                        break;
                    }
                }      
            }
            
        }
        
        
        
        /// <summary>
        /// Only stores the container. The connection-point lookup waits until the first handler is
        /// added.
        /// </summary>
        public _IVWRUClientEvents_EventProvider(object connectionPointCont)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) connectionPointCont;
        }
        
        /// <summary>
        /// Delegates cleanup to ReleaseSinks and then tells the garbage collector that finalization
        /// is not needed.
        /// </summary>
        public void Dispose()
        {
            ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    } 
}

#pragma warning restore 1591
