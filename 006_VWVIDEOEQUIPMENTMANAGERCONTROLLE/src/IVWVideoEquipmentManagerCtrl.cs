/*
 * Declares a COM-imported interface that lets managed code call an unmanaged component. The
 * runtime forwards each call to the COM object, so the managed side holds no state or logic of its
 * own. Most members return a BSTR that arrives as a managed string. Four members pass or return
 * VARIANTs as plain objects.
 */
namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// The GUID identifies the interface to COM, so a cast from a COM object to this type works
    /// only if the object answers QueryInterface for this GUID. ComImport means the runtime gives
    /// no managed implementation; every call goes to the unmanaged object.
    /// </summary>
    [Guid("F453CA78-3C18-49F2-8289-303ACCC2A32A"), TypeLibType(((short)(4160)))]
    [ComImport()]
    public interface IVWVideoEquipmentManagerCtrl
    {
        
        /// <summary>
        /// InternalCall with ComImport leaves the body to the runtime's COM call path. PreserveSig
        /// is not set, so a failing HRESULT is thrown as an exception. The int is the method's own
        /// return value, not a status code.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int Connect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Disconnect();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int Rehash();
        
        /// <summary>
        /// The returned BSTR is converted to a managed string and the unmanaged copy is freed by
        /// the marshaller, so callers never release it themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoPortsStats();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAudioPortsStats();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDiskInfos();
        
        /// <summary>
        /// lIndex is passed by value as a 32-bit integer and is input only. Any range check happens
        /// in the unmanaged object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSmartStatus(
            [In()] int lIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNetworkAdapterInfos();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetNetworkAdapterStats(
            [In()] int lIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemHealthStats();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSystemInfos();
        
        /// <summary>
        /// For an imported interface, declaration order, not DispId, fixes the vtable slot. So
        /// members must not be reordered or removed even where the DispIds, like 55 and 56 here,
        /// are out of numeric order. Late-bound callers use the DispId instead.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(55)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetEventServers();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(56)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfigServer();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAlarms();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAlarmThresholds();
        
        /// <summary>
        /// The name travels as a BSTR and both limits as doubles by value. The int result is what
        /// the object returns, not an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        int SetAlarmThresholds(
            [In()] [MarshalAs(UnmanagedType.BStr)] string BstrAlarmName, 
            [In()] double dMinVal, 
            [In()] double dMaxVal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        int AcknowledgeAlarm(
            [In()] [MarshalAs(UnmanagedType.BStr)] string BstrAlarmName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        int GetId();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        int SetAlarmEnabled(
            [In()] [MarshalAs(UnmanagedType.BStr)] string BstrAlarmName, 
            [In()] int lEnabled);
        
        /// <summary>
        /// ExtractInteger, ExtractString, ExtractBoolean and ExtractNumber take the same two BSTR
        /// inputs and differ only in the marshalled return type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        int ExtractInteger(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParameter, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParams);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ExtractString(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParameter, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParams);
        
        /// <summary>
        /// The result comes back as a 32-bit int, not a managed bool, so callers must compare it
        /// themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        int ExtractBoolean(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParameter, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParams);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(27)]
        double ExtractNumber(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParameter, 
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrParams);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUptime();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(29)]
        int SoftReboot();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(30)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ListPlugins();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPluginInfos(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrPluginId);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(48)]
        int SelectMonitoredChannel(
            [In()] int lEnabled);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(49)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRaidStatus(
            [In()] int lIndex);
        
        /// <summary>
        /// The flag is an int rather than a bool, so any nonzero value is passed through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(50)]
        int GenerateKeys(
            [In()] int bWaitForCertificate);
        
        /// <summary>
        /// MarshalAs Struct makes the return a VARIANT, which the runtime turns into a managed
        /// object. For example, a SAFEARRAY becomes a managed array, so callers must cast the
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetPublicKey();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(52)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCertificate();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(53)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetCSR();
        
        /// <summary>
        /// The VARIANT is passed by reference, so the object can replace the value and the caller's
        /// variable holds that new value after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(54)]
        int PutCertificate(
            [In()] [MarshalAs(UnmanagedType.Struct)] ref object Array);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(59)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetServiceInfos(
            [In()] [MarshalAs(UnmanagedType.BStr)] string bstrServiceName);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(60)]
        int SetNetworkConfig(
            [In()] [MarshalAs(UnmanagedType.BStr)] string NetworkConfig);
    }
}
