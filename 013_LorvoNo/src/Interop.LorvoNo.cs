/*
 * Declares a COM interface that managed code uses to call into a native display component. Each
 * method is forwarded by the runtime to the matching member of the COM object. Strings are
 * marshaled as BSTRs, and omitted optional arguments are filled from the declared defaults. The
 * interface holds no state of its own; whatever state exists lives in the native object behind it,
 * which callers obtain through COM and then call directly.
 */
namespace LorvoNo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime asks for when a COM object is cast to this
    /// type, so changing it makes that cast fail. ComImport means no member is implemented in
    /// managed code. For an early-bound COM interface, the declaration order of the methods below
    /// fixes their vtable slots and must match the native object.
    /// </summary>
    [Guid("F348AAF4-65A5-45F2-996F-B02810926776"), TypeLibType((short) 0x1040), ComImport]
    public interface IVWDisplay
    {
        /// <summary>
        /// InternalCall marks the body as supplied by the runtime's COM call path, and DispId gives
        /// the dispatch identifier used for calls made through IDispatch. No method here has
        /// PreserveSig, so a failing HRESULT surfaces as a COMException, and the declared return
        /// type carries the native out-retval value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        string Diagnose([In, MarshalAs(UnmanagedType.BStr)] string bstrInput);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        int GetLastError();
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        string GetErrorText([In] int lErrorCode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)]
        int FreezeEvents([In] int bFreeze);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void FreezeEventId([In] int lEventId, [In] int bFreeze);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        short GetURLType([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        int SetURL([In] short sType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        string GetURL([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1c)]
        short GetCategory([In] short sType);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        short GetProtocol([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(30)]
        int GetQueue([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        int SetQueue([In] short sType, [In] int lQueue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x20)]
        int Connect([In] short sType, [In] int bBlocking, [In] int lTimeOut);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        int Disconnect([In] short sType);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        short GetConnectionStatus([In] short sType);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        int GetBitrate([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        string GetPropertyBag([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        int GetTotalFrames([In] short sType);
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        float GetTotalTime([In] short sType);
        [DispId(0x28), MethodImpl(MethodImplOptions.InternalCall)]
        int GetFrame([In] short sType);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        float GetTime([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2a)]
        string GetHost([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2b)]
        int GetPort([In] short sType);
        /// <summary>
        /// This method's DispId (110) is far above those of its neighbours. Its position in the
        /// list, not its id, decides its vtable slot, so moving it would shift every method
        /// declared after it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(110)]
        int GetTunnelPort([In] short sType);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        int GetWidth();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        int GetHeight();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)]
        float GetFPS();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        float GetPAR();
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        string GetMIMEType();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)]
        int GetSamplesPerSecond();
        [DispId(0x32), MethodImpl(MethodImplOptions.InternalCall)]
        int GetSamplesPerFrame();
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        short GetBitsPerSample();
        [DispId(0x34), MethodImpl(MethodImplOptions.InternalCall)]
        short GetChannels();
        [DispId(0x35), MethodImpl(MethodImplOptions.InternalCall)]
        int SeekIntraFrame([In] short sType, [In] int lFrame);
        [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)]
        int SeekTime([In] short sType, [In] float fTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)]
        int GetLoopingMode([In] short nType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x38)]
        int SetLoopingMode([In] short nType, [In] int bLoopingMode);
        [DispId(0x39), MethodImpl(MethodImplOptions.InternalCall)]
        float GetPlayBackRate([In] short nType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        int SetPlayBackRate([In] short nType, [In] float fPlayBackRate);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        int IsPaused([In] short nType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        int Resume([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        int Pause([In] short sType);
        [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        int Step([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        short GetFields();
        /// <summary>
        /// Only bstrText is required. A caller that omits the rest gets an empty font name, size 10
        /// and 0 for every style flag, so GetTextWidth("abc") passes the same values as
        /// GetTextWidth("abc", "", 10f, 0, 0, 0, 0). The style flags are plain ints rather than
        /// bool, so the native side receives exactly the integer given.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall)]
        float GetTextWidth([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, Optional, DefaultParameterValue("")] string bstrFontName, [In, DefaultParameterValue(10f), Optional] float fFontSize, [In, Optional, DefaultParameterValue(0)] int bBold, [Optional, In, DefaultParameterValue(0)] int bItalic, [DefaultParameterValue(0), Optional, In] int bUnderline, [DefaultParameterValue(0), Optional, In] int bStrikeOut);
        /// <summary>
        /// colBack and colText are plain 32-bit values. ComAliasName only records the OLE_COLOR
        /// type name from the type library and does not change how they are marshaled. The trailing
        /// font arguments take the same defaults as in GetTextWidth.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)]
        int AddText([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] float fX, [In] float fY, [In] short sTransparency, [In, ComAliasName("stdole.OLE_COLOR")] uint colBack, [In, ComAliasName("stdole.OLE_COLOR")] uint colText, [Optional, In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string bstrFontName, [Optional, In, DefaultParameterValue(10f)] float fFontSize, [Optional, DefaultParameterValue(0), In] int bBold, [In, Optional, DefaultParameterValue(0)] int bItalic, [Optional, DefaultParameterValue(0), In] int bUnderline, [In, Optional, DefaultParameterValue(0)] int bStrikeOut);
        /// <summary>
        /// Takes lOsdId first, then the same arguments and defaults as AddText.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        int UpdateText([In] int lOsdId, [In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] float fX, [In] float fY, [In] short sTransparency, [In, ComAliasName("stdole.OLE_COLOR")] uint colBack, [In, ComAliasName("stdole.OLE_COLOR")] uint colText, [MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue(""), In] string bstrFontName, [In, DefaultParameterValue(10f), Optional] float fFontSize, [DefaultParameterValue(0), In, Optional] int bBold, [In, Optional, DefaultParameterValue(0)] int bItalic, [Optional, DefaultParameterValue(0), In] int bUnderline, [DefaultParameterValue(0), Optional, In] int bStrikeOut);
        /// <summary>
        /// pFloatArray is passed by reference, so the native side receives the address of a single
        /// float. To hand over a whole array, a caller passes a reference to its first element,
        /// which keeps the array pinned for the duration of the call. How many floats are read for
        /// a given lCount is decided by the native code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x49)]
        int AddPolygon([In] int lCount, [In] ref float pFloatArray, [In, ComAliasName("stdole.OLE_COLOR")] uint col, [In] int bFillInside, [In] short sTransparency);
        /// <summary>
        /// Takes lOsdId first and otherwise follows AddPolygon, including passing the float data as
        /// a reference to its first element.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)]
        int UpdatePolygon([In] int lOsdId, [In] int lCount, [In] ref float pFloatArray, [In, ComAliasName("stdole.OLE_COLOR")] uint col, [In] int bFillInside, [In] short sTransparency);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b)]
        int RemoveOsd([In] int lOsdId);
        /// <summary>
        /// colorTransp is a 32-bit color value like those in AddText, and bstrPath is marshaled as
        /// a BSTR, so a null string arrives as a null BSTR.
        /// </summary>
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall)]
        int AddBitmap([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] float fX, [In] float fY, [In] short sTransparency, [In] short sBitmapTransparencyType, [In, ComAliasName("stdole.OLE_COLOR")] uint colorTransp);
        [DispId(0x4d), MethodImpl(MethodImplOptions.InternalCall)]
        int UpdateBitmap([In] int lOsdId, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] float fX, [In] float fY, [In] short sTransparency, [In] short sBitmapTransparencyType, [In, ComAliasName("stdole.OLE_COLOR")] uint colorTransp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        int LoadPicture([In] int lPictureType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x51)]
        int CaptureScreen([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [MarshalAs(UnmanagedType.BStr), In] string bstrName, [MarshalAs(UnmanagedType.BStr), In] string bstrFormat, [In] short sBitsPerPel);
        [DispId(0x52), MethodImpl(MethodImplOptions.InternalCall)]
        int PrintScreen([In] int lDisplaySetup, [MarshalAs(UnmanagedType.BStr), In] string bstrDocName);
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall)]
        int SetMaster();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5b)]
        int RemoveMaster();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        int IsMaster();
        /// <summary>
        /// One call yields two values: the int result and the number written to plDeltaMs through
        /// the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)]
        int IsSynchronized(out int plDeltaMs);
        /// <summary>
        /// ExtractInteger, ExtractString, ExtractBoolean and ExtractNumber take the same two BSTR
        /// arguments and differ only in the type they return. ExtractBoolean returns an int rather
        /// than a bool.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        int ExtractInteger([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        string ExtractString([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x66)]
        int ExtractBoolean([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x67)]
        float ExtractNumber([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
    }
}
