/*
 * Receives COM events and hands them to managed delegates. Each callback invokes its stored
 * delegate only when one is set, so an event without a subscriber is dropped. The cookie starts at
 * zero and keeps a connection value.
 */
namespace VWVIDEOEQUIPMENTMANAGERCONTROLLERLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterface None exposes no class interface, so COM sees only the implemented event
    /// interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IVWVideoEquipmentManagerCtrlEvents_SinkHelper : _IVWVideoEquipmentManagerCtrlEvents
    {
        
        public _IVWVideoEquipmentManagerCtrlEvents_LinkDownEventHandler m_LinkDownDelegate;
        
        public _IVWVideoEquipmentManagerCtrlEvents_LinkUpEventHandler m_LinkUpDelegate;
        
        public int m_dwCookie;
        

        public void LinkDown(string a)
        {
            if ((this.m_LinkDownDelegate != null))
            {
                this.m_LinkDownDelegate(a);
            }
        }
        

        public void LinkUp()
        {
            if ((this.m_LinkUpDelegate != null))
            {
                this.m_LinkUpDelegate();
            }
        }
        
        internal _IVWVideoEquipmentManagerCtrlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LinkDownDelegate = null;
            this.m_LinkUpDelegate = null;
        }
    }
}
