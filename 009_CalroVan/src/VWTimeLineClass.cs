/*
 * Binds the timeline control's COM class to managed code: creating VWTimeLineClass, directly or by
 * new VWTimeLine() through the CoClass attribute, makes the runtime create the registered COM
 * object, and every extern member then runs as a call into that object. No member holds managed
 * state, so each getter asks the control afresh and each setter takes effect only in the control.
 * Strings cross as BSTRs and ints as 32-bit values. No member here is marked PreserveSig, so a
 * failure HRESULT is raised as a COMException, and the int results are the control's own return
 * values. The two marker events are the one part not called into the control: subscribing goes
 * through _IVWTimeLineEvents_Event to the event provider, which connects sinks to the control.
 */
namespace CalroVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM coclass of the timeline control. Its members are extern: the runtime hands each call on
    /// to the control through IVWTimeLine, and the two marker events come through
    /// _IVWTimeLineEvents_EventProvider. The tree does not record the control's CLSID; the Guid
    /// below is this build's own and must be set to the registered CLSID to create a real control.
    /// </summary>
    [ComImport, Guid("44894C71-EEF0-4FEF-96D6-4EC93D6F7B78"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("CalroVan._IVWTimeLineEvents\0\0"), ClassInterface(ClassInterfaceType.None)]
    public class VWTimeLineClass : IVWTimeLine, VWTimeLine, _IVWTimeLineEvents_Event
    {
        /// <summary>
        /// The accessors come from the runtime: adding or removing a handler is passed through
        /// _IVWTimeLineEvents_Event to _IVWTimeLineEvents_EventProvider. Handlers therefore run
        /// when the control calls DispId 1 of _IVWTimeLineEvents, not when a member of this class
        /// is called.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWTimeLineEvents_LeftMarkerReachedEventHandler LeftMarkerReached;
        /// <summary>
        /// Routed the same way; handlers run on DispId 2 of _IVWTimeLineEvents and receive the
        /// string the control passes with it.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWTimeLineEvents_RightMarkerReachedEventHandler RightMarkerReached;
        /// <summary>
        /// Time zone name the control shows its times in, e.g. "Etc/GMT5".
        /// </summary>
        [DispId(1)]
        public virtual extern string TimeZone { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// The members follow DispId order except the two Ex variants, which use 51 and 52 and sit
        /// beside the methods they extend; the numbers are not consecutive, so none can be inferred
        /// from a member's position.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetGUIParams([In, MarshalAs(UnmanagedType.BStr)] string Parameters);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfSources();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSourceId([In] int Source);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddQueryResults([In, MarshalAs(UnmanagedType.BStr)] string Host, [In] int Port, [In] int QueryId);
        /// <summary>
        /// Adds lTunnelPort and three security strings to what AddQueryResults takes. The security
        /// strings are C# optional, so a call may stop after lQueryId and the compiler fills in
        /// empty strings, because COM still receives every parameter.
        /// </summary>
        [DispId(51), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddQueryResultsEx([In, MarshalAs(UnmanagedType.BStr)] string bstrHost, [In] int lPort, [In] int lTunnelPort, [In] int lQueryId, [In, MarshalAs(UnmanagedType.BStr)] string bstrSecurityMode = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrUsername = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword = "");
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddQueryTimeSpan([In, MarshalAs(UnmanagedType.BStr)] string Host, [In] int Port, [In, MarshalAs(UnmanagedType.BStr)] string Name, [In] int FPS, [In, MarshalAs(UnmanagedType.BStr)] string Start = "", [In, MarshalAs(UnmanagedType.BStr)] string End = "");
        /// <summary>
        /// The optional parameters are ordered differently from AddQueryTimeSpan: the three
        /// security strings come before bstrStart and bstrEnd. A call moved over from
        /// AddQueryTimeSpan therefore needs named arguments, e.g. AddQueryTimeSpanEx(host, port,
        /// tunnel, name, fps, bstrStart: s, bstrEnd: e), or the times land in the security slots.
        /// </summary>
        [DispId(52), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddQueryTimeSpanEx([In, MarshalAs(UnmanagedType.BStr)] string bstrHost, [In] int lPort, [In] int lTunnelPort, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] int lFPS, [In, MarshalAs(UnmanagedType.BStr)] string bstrSecurityMode = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrUsername = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrStart = "", [In, MarshalAs(UnmanagedType.BStr)] string bstrEnd = "");
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveQueryTimeSpan([In] int SourceId, [In, MarshalAs(UnmanagedType.BStr)] string Start = "", [In, MarshalAs(UnmanagedType.BStr)] string End = "");
        /// <summary>
        /// Resume is optional with a default of 1, so Play() sends 1 to the control; pass 0
        /// explicitly to send 0.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Play([In] int Resume = 1);
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Pause();
        /// <summary>
        /// Returns an int, not a bool, like IsProtected and IsHighlighted; no conversion is done on
        /// the managed side.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPaused();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Step();
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Seek([In, MarshalAs(UnmanagedType.BStr)] string Position);
        /// <summary>
        /// Numerator and Denominator reach the control as two separate ints; nothing here divides
        /// or checks them, so a zero Denominator is passed on unchanged.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetPlayRate([In] int Numerator, [In] int Denominator);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetLatency([In] int Latency);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetStream([In] int SourceId);
        /// <summary>
        /// For string results the marshaller copies the control's BSTR into a managed string and
        /// frees the BSTR, so callers get an ordinary string with nothing to release.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHost([In] int SourceId);
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPort([In] int SourceId);
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetName([In] int SourceId);
        /// <summary>
        /// Takes a SourceId, so it overloads object.GetType() rather than hiding it; a call with no
        /// argument still returns the managed System.Type, not the control's int.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetType([In] int SourceId);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFPS([In] int SourceId);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStart([In] int Id);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetEnd([In] int Id);
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetFirstTimeSpan([In] int SourceId, [In, MarshalAs(UnmanagedType.BStr)] string Start = "", [In, MarshalAs(UnmanagedType.BStr)] string End = "");
        [DispId(24), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsProtected([In] int TimeSpanId);
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsHighlighted([In] int TimeSpanId);
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumberOfAlarms([In] int TimeSpanId);
        [DispId(27), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAlarmName([In] int TimeSpanId, [In] int AlarmNumber);
        [DispId(28), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetNextTimeSpan([In] int TimeSpanId);
        [DispId(29), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMinStart();
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMaxEnd();
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLeftMarker();
        /// <summary>
        /// SetLeftMarker and SetRightMarker return nothing, so a COMException from a failed HRESULT
        /// is the only sign that the control refused a marker.
        /// </summary>
        [DispId(32), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetLeftMarker([In, MarshalAs(UnmanagedType.BStr)] string LeftMarker);
        [DispId(33), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRightMarker();
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetRightMarker([In, MarshalAs(UnmanagedType.BStr)] string RightMarker);
        [DispId(35), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCurrentPosition();
        [DispId(36), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetTimeOut([In] int TimeOut);
        [DispId(37), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Refresh();
        [DispId(38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        [DispId(39), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVisibleRangeLeft();
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetVisibleRangeRight();
        [DispId(41), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVisibleRange([In, MarshalAs(UnmanagedType.BStr)] string Start, [In, MarshalAs(UnmanagedType.BStr)] string End);
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Zoom([In] int ZoomFactor);
        [DispId(45), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetTypeEx([In] int SourceId);
        /// <summary>
        /// PridevioToLocal and LocalToPridevio each pass one time string in and get one back; any
        /// parsing of the format happens in the control.
        /// </summary>
        [DispId(47), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string PridevioToLocal([In, MarshalAs(UnmanagedType.BStr)] string PridevioTime);
        [DispId(48), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string LocalToPridevio([In, MarshalAs(UnmanagedType.BStr)] string LocalTime);
        [DispId(49), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPreferredStreamingResolution([In, MarshalAs(UnmanagedType.BStr)] string Scale);
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSession([In] int SourceId);
    }
}
