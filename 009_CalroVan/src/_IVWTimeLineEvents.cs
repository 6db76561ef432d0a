/*
 * Declares the event side of the timeline control. It holds the dispatch interface the control
 * calls back, the managed event interface that the ComEventInterface attribute wires to
 * _IVWTimeLineEvents_EventProvider, and one delegate per event. It also holds VWTimeLine, whose
 * CoClass attribute makes new VWTimeLine() create VWTimeLineClass.
 */
namespace CalroVan
{
    /// <summary>
    /// Dispatch-only source interface through which the timeline control raises its marker events.
    /// Its IID is the one _IVWTimeLineEvents_EventProvider looks up.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("7DA51206-0823-4621-A3F4-28E5D4611A5B")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IVWTimeLineEvents
    {
        /// <summary>
        /// The control invokes these through IDispatch by DispId, so 1 and 2, not the method names,
        /// decide which handler runs; PreserveSig keeps the void signature with no HRESULT
        /// rewriting.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void LeftMarkerReached([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LeftMarker);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void RightMarkerReached([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RightMarker);
    }

    /// <summary>
    /// Managed event view of _IVWTimeLineEvents, served by _IVWTimeLineEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IVWTimeLineEvents), typeof(_IVWTimeLineEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public interface _IVWTimeLineEvents_Event
    {
        /// <summary>
        /// Add and remove on these events, reached by casting VWTimeLineClass or VWTimeLine, are
        /// forwarded by the runtime to the provider named in the attribute above.
        /// </summary>
        event _IVWTimeLineEvents_LeftMarkerReachedEventHandler LeftMarkerReached;
        event _IVWTimeLineEvents_RightMarkerReachedEventHandler RightMarkerReached;
    }

    /// <summary>
    /// Handlers receive the BSTR the control sends, already marshalled to a managed string;
    /// ComVisible(false) keeps these delegates out of COM.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVWTimeLineEvents_LeftMarkerReachedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string LeftMarker);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVWTimeLineEvents_RightMarkerReachedEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string RightMarker);

    /// <summary>
    /// Coclass interface of the timeline control: IVWTimeLine plus its events.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AE9FBA2C-2AAC-45BE-986E-EDA5B313201C")]
    [System.Runtime.InteropServices.CoClass(typeof(VWTimeLineClass))]
    public interface VWTimeLine : IVWTimeLine, _IVWTimeLineEvents_Event
    {
    }
}
