/*
 * Lets .NET code handle the outgoing events of a COM object through ordinary C# events. Adding a
 * handler to any of the four events looks up the connection point on the wrapped container if it
 * is not already held. It then advises a new sink helper that stores the handler in its matching
 * delegate field, and keeps that helper and its cookie in a shared list. Removing a handler
 * unadvises the first helper whose field equals it. When the last helper is removed, the
 * connection point is released and both fields are reset, so the next add looks it up again.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VWEVENTCONTROLLERLib
{
    internal sealed partial class _IVWEventCtrlEvents_EventProvider : _IVWEventCtrlEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and never cleared, so Init can look up the connection point again
        /// after an earlier release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper for each handler added across all four events, in order of adding.
        /// It is null before the first add and after the last remove, which is exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Shared by all four events; a non-null value means Init has run and at least one helper
        /// is advised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        public _IVWEventCtrlEvents_EventProvider(object connectionPointContainer)
        {
            // The cast throws InvalidCastException if the object does not expose
            // IConnectionPointContainer, so a wrong argument fails here instead of at the first
            // subscription.
            m_ConnectionPointContainer = (IConnectionPointContainer)connectionPointContainer;
        }

        /// <summary>
        /// Runs only inside the lock and only while m_ConnectionPoint is null, so creating a fresh
        /// list here never discards a helper that is still advised.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPoint = null;
            // Identifier of the events interface whose connection point is requested from the
            // container.
            Guid eventsInterfaceId = new Guid(new byte[]
            {
                2, 8, 47, 76, 171, 119, 164, 73,
                176, 101, 24, 59, 218, 158, 249, 223
            });
            // A failure reported by the container surfaces as an exception that leaves the add
            // accessor, leaving both fields null.
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each add advises its own sink, so adding one handler twice yields two cookies, and the
        /// handler is raised twice until it is removed twice.
        /// </summary>
        public event _IVWEventCtrlEvents_EventEventHandler Event
        {
            add
            {
                // All four events share the connection point and the list, so lookup, Advise and
                // list changes must not interleave with another add or remove.
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IVWEventCtrlEvents_SinkHelper sinkHelper = new _IVWEventCtrlEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie returned here identifies this sink to the source and is the only
                    // value Unadvise needs later.
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Only this event's delegate field is set, and the remove accessor matches on
                    // that field alone.
                    sinkHelper.m_EventDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    // Removing a handler when nothing is subscribed does nothing; so does a
                    // handler that matches no entry.
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    // Count is read before RemoveAt, so count <= 1 below means the removed helper
                    // was the last one.
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVWEventCtrlEvents_SinkHelper sinkHelper = (_IVWEventCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so an equal delegate built
                        // separately still matches. Only the earliest matching entry is removed.
                        if (sinkHelper.m_EventDelegate != null && sinkHelper.m_EventDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            if (count <= 1)
                            {
                                // Example: with one handler on LinkUp and one on LinkDown,
                                // removing the LinkUp handler sees count 2, so the connection
                                // point stays. Removing the LinkDown handler then sees count 1 and
                                // releases it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // The list has just shrunk, so continuing the loop with the old count
                            // would index past its end.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Event, storing and matching on the helper's LinkUp delegate field.
        /// </summary>
        public event _IVWEventCtrlEvents_LinkUpEventHandler LinkUp
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IVWEventCtrlEvents_SinkHelper sinkHelper = new _IVWEventCtrlEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_LinkUpDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVWEventCtrlEvents_SinkHelper sinkHelper = (_IVWEventCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_LinkUpDelegate != null && sinkHelper.m_LinkUpDelegate.Equals(value))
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
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Event, storing and matching on the helper's LinkDown delegate field.
        /// </summary>
        public event _IVWEventCtrlEvents_LinkDownEventHandler LinkDown
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IVWEventCtrlEvents_SinkHelper sinkHelper = new _IVWEventCtrlEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_LinkDownDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVWEventCtrlEvents_SinkHelper sinkHelper = (_IVWEventCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_LinkDownDelegate != null && sinkHelper.m_LinkDownDelegate.Equals(value))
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
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as Event, storing and matching on the helper's EventEx delegate field.
        /// </summary>
        public event _IVWEventCtrlEvents_EventExEventHandler EventEx
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    _IVWEventCtrlEvents_SinkHelper sinkHelper = new _IVWEventCtrlEvents_SinkHelper();
                    int cookie = 0;
                    m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_EventExDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                    {
                        return;
                    }
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        _IVWEventCtrlEvents_SinkHelper sinkHelper = (_IVWEventCtrlEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (sinkHelper.m_EventExDelegate != null && sinkHelper.m_EventExDelegate.Equals(value))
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
                    }
                }
            }
        }

        /// <summary>
        /// Hands teardown to ReleaseSinks, then asks the runtime to skip finalization of this
        /// object.
        /// </summary>
        public void Dispose()
        {
            ReleaseSinks();
            GC.SuppressFinalize(this);
        }
    }
}
