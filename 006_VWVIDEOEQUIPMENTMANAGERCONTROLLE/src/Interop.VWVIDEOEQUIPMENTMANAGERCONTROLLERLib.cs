/*
 * Wraps a COM component so managed code can call it. The class has no managed method bodies: each
 * extern method is passed by the runtime to the COM object, which the method's DispId identifies.
 * Strings cross as BSTRs and object values as VARIANTs, and the component decides what every
 * result means. A separate dispatch interface declares the two callbacks the component raises:
 * LinkDown, which carries an error text, and LinkUp, which carries nothing. The class names that
 * interface as its event source, and the two delegates give managed handlers the same shapes.
 */
using System;
namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.GuidAttribute("7985C86D-4A1D-49E5-B054-92FD0F5E957B")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute((short)0)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("VWVIDEOEQUIPMENTMANAGERCONTROLLERLib._IVWVideoEquipmentManagerCtrlEvents\0\0")]
    public partial class VWVideoEquipmentManagerCtrlClass : VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.IVWVideoEquipmentManagerCtrl, VWVIDEOEQUIPMENTMANAGERCONTROLLERLib.VWVideoEquipmentManagerCtrl, VWVIDEOEQUIPMENTMANAGERCONTROLLERLib._IVWVideoEquipmentManagerCtrlEvents_Event
    {
        /// <summary>
        /// This method is an InternalCall stub, like every method in this class, and the runtime
        /// routes the call to the COM object. None of these methods is marked PreserveSig, so a
        /// failing HRESULT from the component is thrown as an exception. The int that Connect
        /// returns is therefore the component's own result value, not a status code that must be
        /// checked for failure.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public virtual extern int Connect();

        /// <summary>
        /// Disconnect returns nothing, so a failure can only reach the caller as an exception from
        /// the interop layer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public virtual extern void Disconnect();

        /// <summary>
        /// Rehash takes no arguments, and nothing in this wrapper interprets the int it returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public virtual extern int Rehash();

        /// <summary>
        /// The component's BSTR result is turned into a managed string. The text layout is set by
        /// the component and is not parsed here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetVideoPortsStats();

        /// <summary>
        /// GetAudioPortsStats is marshaled the same way as GetVideoPortsStats: it takes no
        /// arguments and returns a BSTR as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAudioPortsStats();

        /// <summary>
        /// GetDiskInfos takes no arguments and returns a string whose content the component
        /// defines.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetDiskInfos();

        /// <summary>
        /// lIndex is passed in by value as a 32-bit integer. The wrapper does no bounds check, so
        /// the component alone decides which indexes are valid.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSmartStatus([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// GetNetworkAdapterInfos takes no arguments and returns a string from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNetworkAdapterInfos();

        /// <summary>
        /// As with GetSmartStatus, lIndex goes to the component unchecked.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetNetworkAdapterStats([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// GetSystemHealthStats takes no arguments and returns a BSTR as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSystemHealthStats();

        /// <summary>
        /// GetSystemInfos is the last method in the contiguous DispId run that begins at 5 with
        /// Connect.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetSystemInfos();

        /// <summary>
        /// This method's DispId is 55, even though it follows GetSystemInfos (15) in the source.
        /// When the component is called through IDispatch, the DispId picks the method and source
        /// order does not, so reordering these declarations is harmless but changing an id is not.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(55)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetEventServers();

        /// <summary>
        /// GetConfigServer uses DispId 56, next to GetEventServers, and then the ids go back to 17
        /// for GetAlarms.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetConfigServer();

        /// <summary>
        /// GetAlarms has DispId 17, so no method in this class uses 16.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAlarms();

        /// <summary>
        /// GetAlarmThresholds returns the thresholds as a string. SetAlarmThresholds below sets
        /// them, as doubles, per alarm name.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetAlarmThresholds();

        /// <summary>
        /// Both bounds are doubles passed by value. The wrapper does not check that dMinVal is
        /// below dMaxVal, so any rule about their order belongs to the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        public virtual extern int SetAlarmThresholds([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BstrAlarmName, [global::System.Runtime.InteropServices.In] double dMinVal, [global::System.Runtime.InteropServices.In] double dMaxVal);

        /// <summary>
        /// The alarm is chosen by its name, sent as a BSTR. A null managed string reaches the
        /// component as a null BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern int AcknowledgeAlarm([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BstrAlarmName);

        /// <summary>
        /// GetId uses DispId 22, so 21 is also unused in this class.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern int GetId();

        /// <summary>
        /// lEnabled is a plain int and is not converted from bool, so the caller picks the integer
        /// value sent.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern int SetAlarmEnabled([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string BstrAlarmName, [global::System.Runtime.InteropServices.In] int lEnabled);

        /// <summary>
        /// The four Extract methods share one shape: two BSTR arguments, bstrParameter and
        /// bstrParams. They differ only in the managed type of the value the component returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern int ExtractInteger([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameter, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParams);

        /// <summary>
        /// ExtractString returns its result as a BSTR, converted to a managed string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ExtractString([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameter, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParams);

        /// <summary>
        /// ExtractBoolean returns an int rather than a bool. The caller has to test the value
        /// itself, because no conversion to bool happens here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        public virtual extern int ExtractBoolean([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameter, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParams);

        /// <summary>
        /// ExtractNumber returns a double directly, with no string step in the wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        public virtual extern double ExtractNumber([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParameter, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrParams);

        /// <summary>
        /// GetUptime comes back as a string, not as a number or a TimeSpan, so any arithmetic needs
        /// parsing first.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetUptime();

        /// <summary>
        /// SoftReboot takes no arguments, and this wrapper gives no meaning to the int it returns.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern int SoftReboot();

        /// <summary>
        /// ListPlugins takes no arguments and returns a BSTR as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string ListPlugins();

        /// <summary>
        /// bstrPluginId is sent to the component as a BSTR. Which id values it accepts is decided
        /// there, not in this wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetPluginInfos([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPluginId);

        /// <summary>
        /// DispIds jump from 31 (GetPluginInfos) to 48 here. SelectMonitoredChannel takes a single
        /// int, lEnabled.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern int SelectMonitoredChannel([global::System.Runtime.InteropServices.In] int lEnabled);

        /// <summary>
        /// GetRaidStatus passes lIndex unchecked, in the same way as GetSmartStatus and
        /// GetNetworkAdapterStats.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetRaidStatus([global::System.Runtime.InteropServices.In] int lIndex);

        /// <summary>
        /// bWaitForCertificate is declared as int, so whatever integer the caller passes is sent
        /// unchanged.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern int GenerateKeys([global::System.Runtime.InteropServices.In] int bWaitForCertificate);

        /// <summary>
        /// The result is marshaled from a VARIANT. Its managed type depends on the VARIANT type the
        /// component fills in, so check the type before casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetPublicKey();

        /// <summary>
        /// GetCertificate uses the same VARIANT-to-object marshaling as GetPublicKey.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(52)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCertificate();

        /// <summary>
        /// GetCSR also returns a VARIANT-backed object, which callers should type-check before
        /// casting.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object GetCSR();

        /// <summary>
        /// Array is passed by reference as a VARIANT and is marked In, so it is marshaled as input
        /// to the call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern int PutCertificate([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] ref object Array);

        /// <summary>
        /// bstrServiceName is sent as a BSTR, and the result comes back as a string.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern string GetServiceInfos([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrServiceName);

        /// <summary>
        /// The whole network configuration goes in one BSTR. The wrapper only passes it through and
        /// does not validate it, and the int it returns comes from the component.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int SetNetworkConfig([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string NetworkConfig);
    }
}
namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    /// <summary>
    /// Callback interface that the component calls on its listeners. Declared as
    /// InterfaceIsIDispatch, so each call arrives through IDispatch and is matched by DispId. The
    /// class's ComSourceInterfaces string names this interface, and the trailing double null ends
    /// that list of source interfaces.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("F8C30548-1CCE-42B8-9D53-01545F3EAF99")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)4096)]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute((short)2)]
    public interface _IVWVideoEquipmentManagerCtrlEvents
    {
        /// <summary>
        /// LinkDown has DispId 1, and TextError arrives as a BSTR. PreserveSig keeps the declared
        /// void signature, so no HRESULT rewrite like the one on the class methods is applied here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void LinkDown([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TextError);

        /// <summary>
        /// LinkUp has DispId 2 and carries no arguments, unlike LinkDown.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void LinkUp();
    }
}
namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    /// <summary>
    /// This delegate has the same signature as LinkDown, so a managed handler receives the same
    /// TextError string. ComVisible(false) keeps the delegate type hidden from COM.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVWVideoEquipmentManagerCtrlEvents_LinkDownEventHandler([global::System.Runtime.InteropServices.In][global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string TextError);
}
namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    /// <summary>
    /// This is the handler shape for LinkUp, which takes no parameters because the callback carries
    /// no data.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IVWVideoEquipmentManagerCtrlEvents_LinkUpEventHandler();
}
