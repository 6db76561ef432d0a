/*
 * Declares the managed face of the remote update client. IVWRUClient holds the connection
 * properties and the Connect, Download, Update and GetErrorText calls, VWRUClient lets new
 * VWRUClient() create VWRUClientClass through its CoClass attribute, and the class runs each
 * extern member as a call into the COM object. The client reports back in two ways: as int returns
 * and COMExceptions from the calls, and as Failed, Success, LinkUp and LinkDown events. It fires
 * those events through _IVWRUClientEvents on a _IVWRUClientEvents_SinkHelper, which hands each one
 * to its delegate field. Subscribing through _IVWRUClientEvents_Event is routed to
 * _IVWRUClientEvents_EventProvider by the ComEventInterface attribute.
 */
namespace VWREMOTEUPDATECONTROLLERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Remote update client of a unit: Download sends a firmware file to it over the data port and
    /// Update installs it; both return 0 on success, else an error code for GetErrorText. The tree
    /// holds no type library for this server: the members are those the device layer uses, and
    /// the GUIDs and DispIds are this build's own.
    /// </summary>
    [ComImport, Guid("CC61CBA2-DC52-41F0-B438-30C6A0C83A99"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IVWRUClient
    {
        /// <summary>
        /// Server, Port, DataPort, Blocking and Timeout live in the client; each get or set is a
        /// COM call and nothing is cached here.
        /// </summary>
        [DispId(1)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        int DataPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        int Timeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        /// <summary>
        /// Connect returns the client's int result; a failed HRESULT arrives as a COMException.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int Connect();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// Download and Update each send one string and return an int; the managed side does not
        /// check the path or name before the call.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int Download([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int Update([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// The text is produced by the client for the code given, one COM call per lookup; the
        /// returned BSTR is copied into a managed string and freed.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetErrorText([In] int lErrorCode);
    }

    /// <summary>
    /// Coclass interface of the remote update client: IVWRUClient plus its events.
    /// </summary>
    [ComImport, Guid("CC61CBA2-DC52-41F0-B438-30C6A0C83A99"), CoClass(typeof(VWRUClientClass))]
    public interface VWRUClient : IVWRUClient, _IVWRUClientEvents_Event
    {
    }

    /// <summary>
    /// Creating this class, or calling new VWRUClient() through the CoClass attribute, creates the
    /// COM object registered under this CLSID. The double null at the end of the
    /// ComSourceInterfaces string ends the list of source interface names, here only
    /// _IVWRUClientEvents.
    /// </summary>
    [ComImport, Guid("526A814A-0150-4678-890D-D6CF0917043C"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("VWREMOTEUPDATECONTROLLERLib._IVWRUClientEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VWRUClientClass : IVWRUClient, VWRUClient, _IVWRUClientEvents_Event
    {
        [DispId(1)]
        public virtual extern string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        public virtual extern int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        public virtual extern int DataPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        public virtual extern int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(5)]
        public virtual extern int Timeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] [param: In] set; }
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Connect();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Download([In, MarshalAs(UnmanagedType.BStr)] string bstrFilePath);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Update([In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorText([In] int lErrorCode);
        /// <summary>
        /// The four events are routed by the runtime through _IVWRUClientEvents_Event to
        /// _IVWRUClientEvents_EventProvider; handlers run when the client fires the matching DispId
        /// on a sink helper.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWRUClientEvents_FailedEventHandler Failed;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWRUClientEvents_SuccessEventHandler Success;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWRUClientEvents_LinkUpEventHandler LinkUp;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWRUClientEvents_LinkDownEventHandler LinkDown;
    }

    /// <summary>
    /// Source interface of the client's events. Its IID is the one _IVWRUClientEvents_EventProvider
    /// looks up.
    /// </summary>
    [ComImport, Guid("73A469B9-D9DE-471D-B9B5-3B491EB8CDCA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVWRUClientEvents
    {
        /// <summary>
        /// The client calls these by DispId through IDispatch; Failed brings an int code, Success
        /// and LinkUp nothing, and LinkDown a text, each marshalled before it reaches the sink
        /// helper.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Failed([In] int lErrorCode);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Success();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LinkUp();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LinkDown([In, MarshalAs(UnmanagedType.BStr)] string TextError);
    }

    [ComEventInterface(typeof(_IVWRUClientEvents), typeof(_IVWRUClientEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVWRUClientEvents_Event
    {
        event _IVWRUClientEvents_FailedEventHandler Failed;
        event _IVWRUClientEvents_SuccessEventHandler Success;
        event _IVWRUClientEvents_LinkUpEventHandler LinkUp;
        event _IVWRUClientEvents_LinkDownEventHandler LinkDown;
    }

    [ComVisible(false)]
    public delegate void _IVWRUClientEvents_FailedEventHandler([In] int lErrorCode);

    [ComVisible(false)]
    public delegate void _IVWRUClientEvents_SuccessEventHandler();

    [ComVisible(false)]
    public delegate void _IVWRUClientEvents_LinkUpEventHandler();

    [ComVisible(false)]
    public delegate void _IVWRUClientEvents_LinkDownEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TextError);

    /// <summary>
    /// Sink advised on the connection point: forwards each event to its delegate, if set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVWRUClientEvents_SinkHelper : _IVWRUClientEvents
    {
        /// <summary>
        /// One delegate per event, each null until set; the matching method below checks for null,
        /// so an event with no delegate is dropped without error.
        /// </summary>
        public _IVWRUClientEvents_FailedEventHandler m_FailedDelegate;
        public _IVWRUClientEvents_SuccessEventHandler m_SuccessDelegate;
        public _IVWRUClientEvents_LinkUpEventHandler m_LinkUpDelegate;
        public _IVWRUClientEvents_LinkDownEventHandler m_LinkDownDelegate;
        /// <summary>
        /// Cookie for this helper's connection; ReleaseSinks passes it to Unadvise, and the
        /// constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// a is lErrorCode from the source interface, passed on unchanged. A null delegate means
        /// the call is dropped, and an exception from the delegate returns to the client as a
        /// failure HRESULT.
        /// </summary>
        public void Failed(int a)
        {
            if (this.m_FailedDelegate != null)
            {
                this.m_FailedDelegate(a);
            }
        }

        public void Success()
        {
            if (this.m_SuccessDelegate != null)
            {
                this.m_SuccessDelegate();
            }
        }

        public void LinkUp()
        {
            if (this.m_LinkUpDelegate != null)
            {
                this.m_LinkUpDelegate();
            }
        }

        public void LinkDown(string a)
        {
            if (this.m_LinkDownDelegate != null)
            {
                this.m_LinkDownDelegate(a);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create helpers; the constructor clears every
        /// delegate and the cookie.
        /// </summary>
        internal _IVWRUClientEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_FailedDelegate = null;
            this.m_SuccessDelegate = null;
            this.m_LinkUpDelegate = null;
            this.m_LinkDownDelegate = null;
        }
    }
}
