/*
 * Declares the managed face of the event controller. IVWEventCtrl holds its properties and calls,
 * VWEventCtrl lets new VWEventCtrl() create VWEventCtrlClass through the CoClass attribute, and
 * the class runs each extern member as a call into the COM object. Events travel the other way:
 * the controller calls _IVWEventCtrlEvents by DispId on a _IVWEventCtrlEvents_SinkHelper, which
 * passes each call to the matching delegate field. Subscribing through _IVWEventCtrlEvents_Event
 * is routed by the ComEventInterface attribute to _IVWEventCtrlEvents_EventProvider. That provider
 * keeps the helpers in a list and passes each helper's cookie to Unadvise when it releases them.
 */
namespace VWEVENTCONTROLLERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event controller of a recorder or camera: subscribes to event names by wildcard, receives
    /// them as Event/EventEx (a name and a parameter string read with ExtractString and
    /// ExtractInteger) and signals events to the unit. The tree holds no type library for this
    /// server: the members are those the device layer uses, and the GUIDs and DispIds are this
    /// build's own.
    /// </summary>
    [ComImport, Guid("AE41577B-DF7B-49B6-A5F2-DFCD45D95CB4"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IVWEventCtrl
    {
        /// <summary>
        /// Server, Port and Blocking are read and written in the controller itself; nothing is
        /// cached on the managed side, so a getter returns what the controller reports at that
        /// moment.
        /// </summary>
        [DispId(1)]
        string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        /// <summary>
        /// Connect returns the controller's int result; a failed HRESULT is raised as a
        /// COMException instead.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        int Connect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int SubscribeWildcards([In, MarshalAs(UnmanagedType.BStr)] string bstrWildcards);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int Signal([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName);
        /// <summary>
        /// ExtractString and ExtractInteger are computed by the controller, not in managed code, so
        /// each lookup of a parameter in bstrParams is one COM call.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtractString([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        int ExtractInteger([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
    }

    /// <summary>
    /// Coclass interface of the event controller: IVWEventCtrl plus its events.
    /// </summary>
    [ComImport, Guid("AE41577B-DF7B-49B6-A5F2-DFCD45D95CB4"), CoClass(typeof(VWEventCtrlClass))]
    public interface VWEventCtrl : IVWEventCtrl, _IVWEventCtrlEvents_Event
    {
    }

    /// <summary>
    /// Creating this class, or calling new VWEventCtrl() through the CoClass attribute, creates the
    /// COM object registered under this CLSID. The double null at the end of the
    /// ComSourceInterfaces string ends the list of source interface names, which here holds only
    /// _IVWEventCtrlEvents.
    /// </summary>
    [ComImport, Guid("0B204E9F-B2BF-4263-AADF-F9A07237D39D"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("VWEVENTCONTROLLERLib._IVWEventCtrlEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VWEventCtrlClass : IVWEventCtrl, VWEventCtrl, _IVWEventCtrlEvents_Event
    {
        [DispId(1)]
        public virtual extern string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        public virtual extern int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        public virtual extern int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Connect();
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SubscribeWildcards([In, MarshalAs(UnmanagedType.BStr)] string bstrWildcards);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Signal([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExtractString([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ExtractInteger([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        /// <summary>
        /// The four events are routed by the runtime through _IVWEventCtrlEvents_Event to
        /// _IVWEventCtrlEvents_EventProvider; handlers run when the controller fires the matching
        /// DispId on a sink helper.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWEventCtrlEvents_EventEventHandler Event;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWEventCtrlEvents_LinkUpEventHandler LinkUp;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWEventCtrlEvents_LinkDownEventHandler LinkDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWEventCtrlEvents_EventExEventHandler EventEx;
    }

    /// <summary>
    /// Source interface of the controller's events. Its IID is the one _IVWEventCtrlEvents_EventProvider
    /// looks up.
    /// </summary>
    [ComImport, Guid("4C2F0802-77AB-49A4-B065-183BDA9EF9DF"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _IVWEventCtrlEvents
    {
        /// <summary>
        /// The controller calls these by DispId through IDispatch; Event and EventEx share a
        /// signature, so only DispId 1 versus 4 tells them apart.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Event([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LinkUp();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LinkDown([In, MarshalAs(UnmanagedType.BStr)] string TextError);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EventEx([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
    }

    [ComEventInterface(typeof(_IVWEventCtrlEvents), typeof(_IVWEventCtrlEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVWEventCtrlEvents_Event
    {
        event _IVWEventCtrlEvents_EventEventHandler Event;
        event _IVWEventCtrlEvents_LinkUpEventHandler LinkUp;
        event _IVWEventCtrlEvents_LinkDownEventHandler LinkDown;
        event _IVWEventCtrlEvents_EventExEventHandler EventEx;
    }

    [ComVisible(false)]
    public delegate void _IVWEventCtrlEvents_EventEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);

    [ComVisible(false)]
    public delegate void _IVWEventCtrlEvents_LinkUpEventHandler();

    [ComVisible(false)]
    public delegate void _IVWEventCtrlEvents_LinkDownEventHandler([In, MarshalAs(UnmanagedType.BStr)] string TextError);

    [ComVisible(false)]
    public delegate void _IVWEventCtrlEvents_EventExEventHandler([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);

    /// <summary>
    /// Sink advised on the connection point: forwards each event to its delegate, if set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IVWEventCtrlEvents_SinkHelper : _IVWEventCtrlEvents
    {
        /// <summary>
        /// One delegate per event, each null until set; the matching method below checks for null,
        /// so an event with no delegate is dropped without error.
        /// </summary>
        public _IVWEventCtrlEvents_EventEventHandler m_EventDelegate;
        public _IVWEventCtrlEvents_LinkUpEventHandler m_LinkUpDelegate;
        public _IVWEventCtrlEvents_LinkDownEventHandler m_LinkDownDelegate;
        public _IVWEventCtrlEvents_EventExEventHandler m_EventExDelegate;
        /// <summary>
        /// Cookie for this helper's connection; ReleaseSinks passes it to Unadvise, and the
        /// constructor starts it at 0.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Parameters a and b carry bstrName and bstrParams of the source interface; interface
        /// methods are matched by signature, so the names have no effect. An exception from the
        /// delegate goes back to the controller as a failure HRESULT.
        /// </summary>
        public void Event(string a, string b)
        {
            if (this.m_EventDelegate != null)
            {
                this.m_EventDelegate(a, b);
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

        public void EventEx(string a, string b)
        {
            if (this.m_EventExDelegate != null)
            {
                this.m_EventExDelegate(a, b);
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create helpers; the constructor clears every
        /// delegate and the cookie.
        /// </summary>
        internal _IVWEventCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_EventDelegate = null;
            this.m_LinkUpDelegate = null;
            this.m_LinkDownDelegate = null;
            this.m_EventExDelegate = null;
        }
    }
}
