/*
 * Declares the COM interop surface of a recorder's storage access controller and routes its link
 * events into .NET. Code that creates VWStorageAccessCtrl gets an instance of
 * VWStorageAccessCtrlClass through the CoClass attribute; its extern members carry no body and the
 * runtime forwards each call to the COM object. Event subscriptions on
 * _IVWStorageAccessCtrlEvents_Event go to _IVWStorageAccessCtrlEvents_EventProvider through
 * ComEventInterface. That provider keeps _IVWStorageAccessCtrlEvents_SinkHelper objects in a list
 * and later unadvises each by its m_dwCookie. Each sink turns a server callback into a call to the
 * delegate stored on it.
 */
namespace VWSTORAGEACCESSCONTROLLERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Connection state read from Status; connected (2) is the only state in which queries run.
    /// </summary>
    public enum CONNECTION_STATUS
    {
        /// <summary>
        /// Status returns a plain int, so callers cast it to this enum; any other value, such as 1,
        /// casts without error but matches neither named member.
        /// </summary>
        disconnected = 0,
        connected = 2
    }

    /// <summary>
    /// Storage access of a recorder: queries over its sources, recordings, alarm and metadata logs
    /// (each query gives a handle read row by row with GetNext and freed with ReleaseQuery), plus
    /// metadata writes, erase and remote copy of recordings. Rows are parameter strings read with
    /// ExtractString/ExtractInteger. The tree holds no type library for this server: the members
    /// are those the device layer calls, and the GUIDs and DispIds are this build's own.
    /// </summary>
    [ComImport, Guid("5AA346EE-FDF2-4D8E-9DDE-FCE932D81A81"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IVWStorageAccessCtrl
    {
        /// <summary>
        /// The interface takes the default dual layout, so calls through the vtable follow
        /// declaration order: reordering or inserting members here misroutes every call after that
        /// point. The getter and setter share DispId 1, as a dispatch property does, and strings
        /// cross as BSTRs.
        /// </summary>
        [DispId(1)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        int TunnelPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// TimeOut and Blocking are plain ints that are stored and read back; their units and
        /// accepted values are whatever the server defines.
        /// </summary>
        [DispId(4)]
        int TimeOut { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        /// <summary>
        /// Read-only; compare it against CONNECTION_STATUS.connected before starting a query.
        /// </summary>
        [DispId(6)]
        int Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        /// <summary>
        /// The int result comes straight from the server with no HRESULT-to-exception mapping on
        /// this value, so the caller must check it itself.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int Connect();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastError();
        /// <summary>
        /// The returned int is the lQueryId that GetNext and ReleaseQuery take; each query started
        /// here should end with exactly one ReleaseQuery on that id.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        int SourcesQuery();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        int DatabaseQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        /// <summary>
        /// lFps is passed to the server unchanged along with the source name; the recording-level
        /// calls below take the same pair.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        int AlarmLogQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        int MetaDataLogQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps);
        /// <summary>
        /// Returns one row as a parameter string, and each call moves to the next row of the query
        /// given by lQueryId.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNext([In] int lQueryId);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseQuery([In] int lQueryId);
        /// <summary>
        /// The first argument names the parameter to pull out and the second is the row string
        /// returned by GetNext.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtractString([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        int ExtractInteger([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        int SetMetaData([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd, [In, MarshalAs(UnmanagedType.BStr)] string bstrMetaData);
        /// <summary>
        /// Unlike the other calls, this one returns a 64-bit long, so a size over 2 GB does not
        /// overflow.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        long GetRecordingSize([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        int RemoteCopy([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrTargetFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        int Erase([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        int RemoveAlarmByInterval([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrAlarmName, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
    }

    /// <summary>
    /// Coclass interface of the storage access controller: IVWStorageAccessCtrl plus its events.
    /// </summary>
    [ComImport, Guid("5AA346EE-FDF2-4D8E-9DDE-FCE932D81A81"), CoClass(typeof(VWStorageAccessCtrlClass))]
    public interface VWStorageAccessCtrl : IVWStorageAccessCtrl, _IVWStorageAccessCtrlEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces takes a null-separated list of fully qualified interface names that ends
    /// in a double null; here it names the single event source. ClassInterface None exposes only
    /// the interfaces listed, so no extra class interface is generated.
    /// </summary>
    [ComImport, Guid("BA6FBE4B-CA07-452D-AD56-27C9AF22B599"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("VWSTORAGEACCESSCONTROLLERLib._IVWStorageAccessCtrlEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VWStorageAccessCtrlClass : IVWStorageAccessCtrl, VWStorageAccessCtrl, _IVWStorageAccessCtrlEvents_Event
    {
        /// <summary>
        /// Each extern member must keep the same DispId and marshaling as its counterpart in
        /// IVWStorageAccessCtrl; InternalCall tells the runtime to dispatch to the wrapped COM
        /// object instead of looking for a managed body.
        /// </summary>
        [DispId(1)]
        public virtual extern string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        public virtual extern int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        public virtual extern int TunnelPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        public virtual extern int TimeOut { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        public virtual extern int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6)]
        public virtual extern int Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Connect();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastError();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SourcesQuery();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int DatabaseQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrQuery);
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AlarmLogQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int MetaDataLogQuery([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetNext([In] int lQueryId);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ReleaseQuery([In] int lQueryId);
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExtractString([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ExtractInteger([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetMetaData([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd, [In, MarshalAs(UnmanagedType.BStr)] string bstrMetaData);
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern long GetRecordingSize([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoteCopy([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrTargetFile, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Erase([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveAlarmByInterval([In, MarshalAs(UnmanagedType.BStr)] string bstrSourceName, [In] int lFps, [In, MarshalAs(UnmanagedType.BStr)] string bstrAlarmName, [In, MarshalAs(UnmanagedType.BStr)] string bstrStart, [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd);
        /// <summary>
        /// Adding or removing a handler on these extern events goes through the runtime's event
        /// plumbing instead of a managed field, so no delegate is stored on this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWStorageAccessCtrlEvents_LinkDownEventHandler LinkDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWStorageAccessCtrlEvents_LinkUpEventHandler LinkUp;
    }

    /// <summary>
    /// Source interface of the controller's link events. Its IID is the one
    /// _IVWStorageAccessCtrlEvents_EventProvider looks up.
    /// </summary>
    [ComImport, Guid("EAFA3386-EEC2-472B-9D45-2CE6CF26E3FC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVWStorageAccessCtrlEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature exactly as written, with no HRESULT rewrite. These are
        /// the methods the server calls on the sink, not methods that managed code calls.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LinkDown([In, MarshalAs(UnmanagedType.BStr)] string TextError);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LinkUp();
    }

    /// <summary>
    /// ComEventInterface pairs the source interface with the provider type, so the runtime sends
    /// add and remove on these events to _IVWStorageAccessCtrlEvents_EventProvider.
    /// </summary>
    [ComEventInterface(typeof(_IVWStorageAccessCtrlEvents), typeof(_IVWStorageAccessCtrlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVWStorageAccessCtrlEvents_Event
    {
        event _IVWStorageAccessCtrlEvents_LinkDownEventHandler LinkDown;
        event _IVWStorageAccessCtrlEvents_LinkUpEventHandler LinkUp;
    }

    /// <summary>
    /// Must match LinkDown in _IVWStorageAccessCtrlEvents, with one BSTR-marshaled string, so the
    /// sink can forward the text unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVWStorageAccessCtrlEvents_LinkDownEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TextError);

    /// <summary>
    /// Matches the parameterless LinkUp callback.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IVWStorageAccessCtrlEvents_LinkUpEventHandler();

    /// <summary>
    /// Sink advised on the connection point: forwards each link event to its delegate, if set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVWStorageAccessCtrlEvents_SinkHelper : _IVWStorageAccessCtrlEvents
    {
        /// <summary>
        /// Public so the event provider can set the delegate for the one event each handler was
        /// added for; the field for the other event stays null.
        /// </summary>
        public _IVWStorageAccessCtrlEvents_LinkDownEventHandler m_LinkDownDelegate;
        public _IVWStorageAccessCtrlEvents_LinkUpEventHandler m_LinkUpDelegate;
        /// <summary>
        /// Holds the cookie from advising this sink on the connection point; ReleaseSinks passes it
        /// to Unadvise, so it must keep the value the server returned.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The null check lets a sink that was registered only for LinkUp ignore LinkDown callbacks
        /// without throwing.
        /// </summary>
        public void LinkDown(string a)
        {
            if (this.m_LinkDownDelegate != null)
            {
                // Invokes the delegate on the thread the server calls back on, so any handler it
                // reaches must cope with that thread.
                this.m_LinkDownDelegate(a);
            }
        }

        public void LinkUp()
        {
            if (this.m_LinkUpDelegate != null)
            {
                this.m_LinkUpDelegate();
            }
        }

        /// <summary>
        /// Internal, so only this assembly creates sinks. The three assignments give the same
        /// values the fields would have by default, so each new sink starts with cookie 0 and no
        /// handlers.
        /// </summary>
        internal _IVWStorageAccessCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LinkDownDelegate = null;
            this.m_LinkUpDelegate = null;
        }
    }
}
