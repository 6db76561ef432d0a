/*
 * Declares the managed shape of a COM timeline control, so that .NET code calls it through runtime
 * marshaling instead of hand-written interop. Sources and time spans go in through the AddQuery
 * methods, playback runs through Play, Pause, Step, Seek and the rate and latency setters, and the
 * markers and visible range are read and set separately. Every position, bound and marker travels
 * as a BSTR string, while ids, counts and rates travel as 32-bit ints. No member uses PreserveSig,
 * so a failing HRESULT from the control is raised as a COMException, and an int result is the COM
 * return value rather than a status code.
 */
namespace CalroVan
{
    /// <summary>
    /// COM interface to the timeline control. No InterfaceType attribute is given, so the runtime
    /// treats the interface as dual and calls through vtable slots in declaration order. Members
    /// must therefore not be reordered, inserted or removed, whatever their DispIds say.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("AE9FBA2C-2AAC-45BE-986E-EDA5B313201C")]
    public interface IVWTimeLine
    {
        
        /// <summary>
        /// The whole parameter set is sent as one BSTR. A null string goes as a null BSTR and an
        /// empty string as a zero-length BSTR, and the marshaler frees the native string once the
        /// call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        int SetGUIParams([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Parameters);
        
        /// <summary>
        /// Without PreserveSig the int here is the COM retval, not the HRESULT. A failure throws
        /// before any count is returned, so a value that arrives here comes from a successful call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        int GetNumberOfSources();
        
        /// <summary>
        /// The parameter is named Source, not SourceId. By parameter names alone, its result is the
        /// kind of value that the SourceId members below take, but nothing in the interface
        /// enforces that link.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        int GetSourceId([System.Runtime.InteropServices.In()] int Source);
        
        /// <summary>
        /// Port and QueryId are plain 32-bit ints, and nothing on the managed side checks their
        /// range. A port outside 0 to 65535 therefore reaches the control unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        int AddQueryResults([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Host, [System.Runtime.InteropServices.In()] int Port, [System.Runtime.InteropServices.In()] int QueryId);
        
        /// <summary>
        /// This is declared straight after AddQueryResults although its DispId is 51. Its vtable
        /// slot follows that method, while late-bound callers find it by 51. The three trailing
        /// strings are C# optional parameters, and their "" defaults are compiled into each call
        /// site. Changing a default here affects only callers that are rebuilt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        int AddQueryResultsEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHost, [System.Runtime.InteropServices.In()] int lPort, [System.Runtime.InteropServices.In()] int lTunnelPort, [System.Runtime.InteropServices.In()] int lQueryId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSecurityMode = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUsername = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword = "");
        
        /// <summary>
        /// Start and End default to empty strings when left out. To pass End alone, a caller must
        /// use a named argument or also supply Start positionally.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        int AddQueryTimeSpan([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Host, [System.Runtime.InteropServices.In()] int Port, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.In()] int FPS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Start = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string End = "");
        
        /// <summary>
        /// Unlike AddQueryTimeSpan, Start and End come last here, after the three credential
        /// strings. A call switched from the plain method therefore cannot keep its positional
        /// argument list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        int AddQueryTimeSpanEx([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrHost, [System.Runtime.InteropServices.In()] int lPort, [System.Runtime.InteropServices.In()] int lTunnelPort, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In()] int lFPS, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrSecurityMode = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrUsername = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStart = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrEnd = "");
        
        /// <summary>
        /// The span to remove is chosen by SourceId plus an optional Start and End pair, and the
        /// bounds take the same optional string form that AddQueryTimeSpan uses.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        int RemoveQueryTimeSpan([System.Runtime.InteropServices.In()] int SourceId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Start = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string End = "");
        
        /// <summary>
        /// Resume defaults to 1 when it is omitted. The int is passed as given, with no mapping to
        /// bool on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        int Play([System.Runtime.InteropServices.In()] int Resume = 1);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        int Pause();
        
        /// <summary>
        /// The answer comes back as an int retval, not a bool, so callers compare it themselves.
        /// Which nonzero values occur is up to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        int IsPaused();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        int Step();
        
        /// <summary>
        /// Position is a string, like the other positions and bounds on this interface. It is not
        /// parsed or checked on the managed side, so only the control can reject a malformed value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        int Seek([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Position);
        
        /// <summary>
        /// The rate is given as two ints. They are not reduced, and no zero check is made, so a
        /// Denominator of 0 is passed straight to the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        int SetPlayRate([System.Runtime.InteropServices.In()] int Numerator, [System.Runtime.InteropServices.In()] int Denominator);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        int SetLatency([System.Runtime.InteropServices.In()] int Latency);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        int GetStream([System.Runtime.InteropServices.In()] int SourceId);
        
        /// <summary>
        /// The returned BSTR is turned into a managed string by the marshaler, which then frees the
        /// native string. Callers hold only the managed result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetHost([System.Runtime.InteropServices.In()] int SourceId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        int GetPort([System.Runtime.InteropServices.In()] int SourceId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetName([System.Runtime.InteropServices.In()] int SourceId);
        
        /// <summary>
        /// This overload takes an int, so it sits beside object.GetType() and does not replace it.
        /// Calling GetType() with no argument on a reference of this interface still returns the
        /// runtime Type of the wrapper object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        int GetType([System.Runtime.InteropServices.In()] int SourceId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        int GetFPS([System.Runtime.InteropServices.In()] int SourceId);
        
        /// <summary>
        /// The parameter is named Id, not SourceId or TimeSpanId, so the signature does not say
        /// which kind of id the control expects. GetEnd has the same ambiguity.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetStart([System.Runtime.InteropServices.In()] int Id);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetEnd([System.Runtime.InteropServices.In()] int Id);
        
        /// <summary>
        /// The optional Start and End strings default to empty when left out. The int result is the
        /// kind of value that IsProtected, IsHighlighted and the alarm members take as TimeSpanId,
        /// going by their parameter names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        int GetFirstTimeSpan([System.Runtime.InteropServices.In()] int SourceId, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Start = "", [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string End = "");
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        int IsProtected([System.Runtime.InteropServices.In()] int TimeSpanId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        int IsHighlighted([System.Runtime.InteropServices.In()] int TimeSpanId);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        int GetNumberOfAlarms([System.Runtime.InteropServices.In()] int TimeSpanId);
        
        /// <summary>
        /// AlarmNumber is taken alongside the TimeSpanId that GetNumberOfAlarms also receives.
        /// Nothing on this side checks it against that count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetAlarmName([System.Runtime.InteropServices.In()] int TimeSpanId, [System.Runtime.InteropServices.In()] int AlarmNumber);
        
        /// <summary>
        /// This takes and returns the same kind of int as GetFirstTimeSpan, so each result can be
        /// passed back in on the next call. The control decides which value ends such a sequence,
        /// and that value is not defined here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        int GetNextTimeSpan([System.Runtime.InteropServices.In()] int TimeSpanId);
        
        /// <summary>
        /// Unlike GetStart and GetEnd, this takes no id. Its value comes back as a BSTR turned into
        /// a managed string, and GetMaxEnd works the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetMinStart();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetMaxEnd();

        /// <summary>
        /// The left marker is exposed as a get/set pair of methods, not as a COM property, so C#
        /// code calls GetLeftMarker and SetLeftMarker explicitly. The right marker follows the same
        /// pattern.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLeftMarker();
        
        /// <summary>
        /// This returns void, so there is no status value to check. Any failure from the control
        /// arrives only as a thrown COMException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        void SetLeftMarker([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LeftMarker);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetRightMarker();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        void SetRightMarker([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RightMarker);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCurrentPosition();
        
        /// <summary>
        /// The int is passed unchanged, and its unit is set by the control, not stated here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        void SetTimeOut([System.Runtime.InteropServices.In()] int TimeOut);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        void Refresh();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        void Clear();
        
        /// <summary>
        /// The left and right edges are read by two separate calls. If the range changes between
        /// them, a caller can see one edge from before the change and one from after it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVisibleRangeLeft();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVisibleRangeRight();
        
        /// <summary>
        /// Both bounds are required here, unlike the optional Start and End on the time-span
        /// methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        void SetVisibleRange([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Start, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string End);

        /// <summary>
        /// ZoomFactor is a plain int. Positive, negative and zero values all reach the control as
        /// given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        void Zoom([System.Runtime.InteropServices.In()] int ZoomFactor);

        /// <summary>
        /// The DispIds jump from 44 here to 45 and then 47, and 42, 43 and 46 have no member.
        /// Vtable calls use declaration position only, so the gaps do not affect them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        int GetTypeEx([System.Runtime.InteropServices.In()] int SourceId);
        
        /// <summary>
        /// This forms a pair with LocalToPridevio, and each takes one BSTR and returns one BSTR. A
        /// round trip through both therefore marshals four strings in total.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string PridevioToLocal([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PridevioTime);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string LocalToPridevio([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LocalTime);
        
        /// <summary>
        /// Scale is a string, not a number, so its format is read only by the control.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        void SetPreferredStreamingResolution([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Scale);
        
        /// <summary>
        /// This is last in declaration order and so has the highest vtable slot. New members belong
        /// after it so that every earlier slot stays where the control expects it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetSession([System.Runtime.InteropServices.In()] int SourceId);
    }
}
