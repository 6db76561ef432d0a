namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the equipment manager: IVWVideoEquipmentManagerCtrl plus its events.
    /// </summary>
    [ComImport, Guid("F453CA78-3C18-49F2-8289-303ACCC2A32A"), CoClass(typeof(VWVideoEquipmentManagerCtrlClass))]
    public interface VWVideoEquipmentManagerCtrl : IVWVideoEquipmentManagerCtrl, _IVWVideoEquipmentManagerCtrlEvents_Event
    {
    }

    /// <summary>
    /// Managed event view of _IVWVideoEquipmentManagerCtrlEvents: the link to the unit went down
    /// (with its error text) or came back up.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _IVWVideoEquipmentManagerCtrlEvents_Event
    {
        event _IVWVideoEquipmentManagerCtrlEvents_LinkDownEventHandler LinkDown;

        event _IVWVideoEquipmentManagerCtrlEvents_LinkUpEventHandler LinkUp;
    }

    /// <summary>
    /// The coclass's events, and its connection settings and state (Status 2 is connected), set
    /// before Connect. The settings are not in IVWVideoEquipmentManagerCtrl as the tree holds it,
    /// so they sit on the class; their DispIds are this build's own.
    /// </summary>
    public partial class VWVideoEquipmentManagerCtrlClass
    {
        [DispId(1)]
        public virtual extern string Server { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(2)]
        public virtual extern int Port { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] [param: In] set; }
        [DispId(3)]
        public virtual extern int TimeOut { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] [param: In] set; }
        [DispId(4)]
        public virtual extern int Blocking { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] [param: In] set; }
        [DispId(16)]
        public virtual extern int Status { [MethodImpl(MethodImplOptions.InternalCall), DispId(16)] get; }
        [DispId(21)]
        public virtual extern int TunnelPort { [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(21)] [param: In] set; }
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWVideoEquipmentManagerCtrlEvents_LinkDownEventHandler LinkDown;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IVWVideoEquipmentManagerCtrlEvents_LinkUpEventHandler LinkUp;
    }
}
