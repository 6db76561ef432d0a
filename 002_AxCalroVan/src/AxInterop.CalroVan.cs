/*
 * Receives timeline marker events from COM and forwards each to the owning AxVWTimeLine, wrapping
 * the marker string in an event object and passing the parent as sender.
 */
namespace AxCalroVan {
    /// <summary>
    /// No class interface is generated, so COM sees this type only through its implemented event
    /// interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxVWTimeLineEventMulticaster : CalroVan._IVWTimeLineEvents {
        
        private AxVWTimeLine parent;
        
        public AxVWTimeLineEventMulticaster(AxVWTimeLine parent) {
            this.parent = parent;
        }
        
        public virtual void LeftMarkerReached(string leftMarker) {
            _IVWTimeLineEvents_LeftMarkerReachedEvent e = new _IVWTimeLineEvents_LeftMarkerReachedEvent(leftMarker);
            this.parent.RaiseOnLeftMarkerReached(parent, e);
        }
        
        public virtual void RightMarkerReached(string rightMarker) {
            _IVWTimeLineEvents_RightMarkerReachedEvent e = new _IVWTimeLineEvents_RightMarkerReachedEvent(rightMarker);
            this.parent.RaiseOnRightMarkerReached(parent, e);
        }
    }
}
