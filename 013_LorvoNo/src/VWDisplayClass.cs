/*
 * Wraps a COM class for managed code as a runtime-callable wrapper. Creating VWDisplayClass with
 * new activates the COM object registered under the class GUID. No extern member has a managed
 * body, so the runtime forwards each call to the matching member of the object's interface.
 * Members carry dispatch IDs for late-bound callers, strings cross as BSTRs and colors as 32-bit
 * OLE_COLOR values. Events come from the _IVWDisplayEvents source interface named in
 * ComSourceInterfaces, whose trailing double null ends that list, and are surfaced through
 * _IVWDisplayEvents_Event. Many calls take a short sType or nType selector as their first
 * argument.
 */
namespace LorvoNo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [ComImport, Guid("6D1EE803-0CD7-4B74-BCF2-D101ECE3E790"), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("LorvoNo._IVWDisplayEvents\x0\x0"), ClassInterface(ClassInterfaceType.None)]
    public partial class VWDisplayClass : IVWDisplay, VWDisplay, _IVWDisplayEvents_Event {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string Diagnose([In, MarshalAs(UnmanagedType.BStr)] string bstrInput);
        /// <summary>
        /// Dispatch IDs mix hex and decimal: 0x15 is 21, one above Diagnose's DispId 20.
        /// </summary>
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLastError();
        /// <summary>
        /// The BSTR the COM object returns is copied into a managed string, and the marshaler then
        /// frees the native copy.
        /// </summary>
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetErrorText([In] int lErrorCode);
        /// <summary>
        /// bFreeze is a plain 32-bit int rather than bool, so no boolean conversion happens on the
        /// way across.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int FreezeEvents([In] int bFreeze);
        /// <summary>
        /// Declared void, so unlike FreezeEvents it hands no status value back to the caller.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FreezeEventId([In] int lEventId, [In] int bFreeze);
        /// <summary>
        /// Takes a URL string instead of a selector, and a null managed string reaches the COM side
        /// as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)]
        public virtual extern short GetURLType([In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        /// <summary>
        /// short marshals as a 16-bit integer, so any sType value must fit in -32768 to 32767.
        /// </summary>
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetURL([In] short sType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1b)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetURL([In] short sType);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetCategory([In] short sType);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetProtocol([In] short sType);
        /// <summary>
        /// Decimal 30 is 0x1e, which follows GetProtocol's 0x1d.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetQueue([In] short sType);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetQueue([In] short sType, [In] int lQueue);
        /// <summary>
        /// bBlocking and lTimeOut pass through unchanged as 32-bit ints, so only the COM side gives
        /// them meaning.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Connect([In] short sType, [In] int bBlocking, [In] int lTimeOut);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int Disconnect([In] short sType);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetConnectionStatus([In] short sType);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetBitrate([In] short sType);
        /// <summary>
        /// 0x25 is 37, while GetBitrate above uses 0x23, which is 35.
        /// </summary>
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPropertyBag([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        public virtual extern int GetTotalFrames([In] short sType);
        /// <summary>
        /// The float return is a 32-bit single, so it keeps only about seven significant digits.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float GetTotalTime([In] short sType);
        /// <summary>
        /// 40 is 0x28, placing GetFrame between GetTotalTime at 0x27 and GetTime at 0x29.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        public virtual extern int GetFrame([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        public virtual extern float GetTime([In] short sType);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetHost([In] short sType);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetPort([In] short sType);
        /// <summary>
        /// DispId 110 is 0x6e, far above its neighbours GetPort at 0x2b and GetWidth at 0x2c, so
        /// IDs here do not follow declaration order.
        /// </summary>
        [DispId(110), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetTunnelPort([In] short sType);
        /// <summary>
        /// Takes no selector, unlike the members above it.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetWidth();
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetHeight();
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float GetFPS();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2f)]
        public virtual extern float GetPAR();
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMIMEType();
        [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSamplesPerSecond();
        /// <summary>
        /// 50 is 0x32, following GetSamplesPerSecond's 0x31.
        /// </summary>
        [DispId(50), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetSamplesPerFrame();
        [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetBitsPerSample();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)]
        public virtual extern short GetChannels();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x35)]
        public virtual extern int SeekIntraFrame([In] short sType, [In] int lFrame);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x36)]
        public virtual extern int SeekTime([In] short sType, [In] float fTime);
        /// <summary>
        /// The selector is named nType here but has the same short type as sType elsewhere.
        /// </summary>
        [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetLoopingMode([In] short nType);
        [DispId(0x38), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetLoopingMode([In] short nType, [In] int bLoopingMode);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x39)]
        public virtual extern float GetPlayBackRate([In] short nType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3a)]
        public virtual extern int SetPlayBackRate([In] short nType, [In] float fPlayBackRate);
        [DispId(0x3b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int IsPaused([In] short nType);
        /// <summary>
        /// 60 is 0x3c, following IsPaused at 0x3b.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(60)]
        public virtual extern int Resume([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3d)]
        public virtual extern int Pause([In] short sType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e)]
        public virtual extern int Step([In] short sType);
        [DispId(0x3f), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern short GetFields();
        /// <summary>
        /// Optional with DefaultParameterValue lets callers omit trailing arguments.
        /// GetTextWidth("Hi") sends an empty font name, size 10f and 0 for each of the four style
        /// flags. DispId 70 is 0x46.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(70)]
        public virtual extern float GetTextWidth([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string bstrFontName, [In, Optional, DefaultParameterValue(10f)] float fFontSize, [In, Optional, DefaultParameterValue(0)] int bBold, [In, Optional, DefaultParameterValue(0)] int bItalic, [In, Optional, DefaultParameterValue(0)] int bUnderline, [In, Optional, DefaultParameterValue(0)] int bStrikeOut);
        /// <summary>
        /// colBack and colText are OLE_COLOR values in 0x00BBGGRR order, so pure red is 0x000000FF.
        /// The same optional font defaults as GetTextWidth follow them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)]
        public virtual extern int AddText([In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] float fX, [In] float fY, [In] short sTransparency, [In, ComAliasName("stdole.OLE_COLOR")] uint colBack, [In, ComAliasName("stdole.OLE_COLOR")] uint colText, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string bstrFontName, [In, Optional, DefaultParameterValue(10f)] float fFontSize, [In, Optional, DefaultParameterValue(0)] int bBold, [In, Optional, DefaultParameterValue(0)] int bItalic, [In, Optional, DefaultParameterValue(0)] int bUnderline, [In, Optional, DefaultParameterValue(0)] int bStrikeOut);
        /// <summary>
        /// Takes the same arguments as AddText with lOsdId in front, so each argument after it sits
        /// one position later.
        /// </summary>
        [DispId(0x48), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int UpdateText([In] int lOsdId, [In, MarshalAs(UnmanagedType.BStr)] string bstrText, [In] float fX, [In] float fY, [In] short sTransparency, [In, ComAliasName("stdole.OLE_COLOR")] uint colBack, [In, ComAliasName("stdole.OLE_COLOR")] uint colText, [In, MarshalAs(UnmanagedType.BStr), Optional, DefaultParameterValue("")] string bstrFontName, [In, Optional, DefaultParameterValue(10f)] float fFontSize, [In, Optional, DefaultParameterValue(0)] int bBold, [In, Optional, DefaultParameterValue(0)] int bItalic, [In, Optional, DefaultParameterValue(0)] int bUnderline, [In, Optional, DefaultParameterValue(0)] int bStrikeOut);
        /// <summary>
        /// pFloatArray is passed by reference, so the COM side receives the address of one float.
        /// Passing ref to an array's first element hands it the array's start.
        /// </summary>
        [DispId(0x49), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddPolygon([In] int lCount, [In] ref float pFloatArray, [In, ComAliasName("stdole.OLE_COLOR")] uint col, [In] int bFillInside, [In] short sTransparency);
        /// <summary>
        /// Same shape as AddPolygon with lOsdId in front.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4a)]
        public virtual extern int UpdatePolygon([In] int lOsdId, [In] int lCount, [In] ref float pFloatArray, [In, ComAliasName("stdole.OLE_COLOR")] uint col, [In] int bFillInside, [In] short sTransparency);
        /// <summary>
        /// The id is an int, the same type as lOsdId in the Update methods and the int returned by
        /// the Add methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4b)]
        public virtual extern int RemoveOsd([In] int lOsdId);
        /// <summary>
        /// colorTransp uses the same OLE_COLOR layout as the text colors, and both transparency
        /// arguments are 16-bit shorts.
        /// </summary>
        [DispId(0x4c), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int AddBitmap([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] float fX, [In] float fY, [In] short sTransparency, [In] short sBitmapTransparencyType, [In, ComAliasName("stdole.OLE_COLOR")] uint colorTransp);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x4d)]
        public virtual extern int UpdateBitmap([In] int lOsdId, [In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In] float fX, [In] float fY, [In] short sTransparency, [In] short sBitmapTransparencyType, [In, ComAliasName("stdole.OLE_COLOR")] uint colorTransp);
        /// <summary>
        /// 80 is 0x50.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(80)]
        public virtual extern int LoadPicture([In] int lPictureType, [In, MarshalAs(UnmanagedType.BStr)] string bstrURL);
        /// <summary>
        /// All three strings are BSTRs of the same type, so passing them in the wrong order still
        /// compiles.
        /// </summary>
        [DispId(0x51), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int CaptureScreen([In, MarshalAs(UnmanagedType.BStr)] string bstrPath, [In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In, MarshalAs(UnmanagedType.BStr)] string bstrFormat, [In] short sBitsPerPel);
        [DispId(0x52), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int PrintScreen([In] int lDisplaySetup, [In, MarshalAs(UnmanagedType.BStr)] string bstrDocName);
        /// <summary>
        /// 90 is 0x5a, and SetMaster, RemoveMaster and IsMaster take no arguments.
        /// </summary>
        [DispId(90), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int SetMaster();
        [DispId(0x5b), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int RemoveMaster();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5c)]
        public virtual extern int IsMaster();
        /// <summary>
        /// Because plDeltaMs is out, the caller need not initialise it. The COM side writes it, and
        /// the int return comes back separately.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x5d)]
        public virtual extern int IsSynchronized(out int plDeltaMs);
        /// <summary>
        /// 100 is 0x64. Each Extract member takes bstrParameter and then bstrParams, and swapping
        /// them still compiles because both are strings.
        /// </summary>
        [DispId(100), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ExtractInteger([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        [DispId(0x65), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string ExtractString([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        /// <summary>
        /// Returns int rather than bool, so callers compare the value themselves.
        /// </summary>
        [DispId(0x66), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int ExtractBoolean([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
        /// <summary>
        /// Returns a 32-bit float, unlike the int returned by ExtractInteger.
        /// </summary>
        [DispId(0x67), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern float ExtractNumber([In, MarshalAs(UnmanagedType.BStr)] string bstrParameter, [In, MarshalAs(UnmanagedType.BStr)] string bstrParams);
    }
}
