/*
 * Hosts a COM timeline control in Windows Forms and turns its two marker callbacks into .NET
 * events. AttachInterfaces stores the control's IVWTimeLine in ocx, CreateSink connects the event
 * sink using that field, and DetachSink releases the connection. ocx serves only as the connection
 * source, because no wrapper methods call through it. Each event has its own delegate and an
 * argument class holding one marker string.
 */
namespace AxCalroVan {
    
    /// <summary>
    /// Windows Forms host of the timeline control (CLSID of CalroVan.VWTimeLineClass). Its marker
    /// events come in through AxVWTimeLineEventMulticaster, which calls the RaiseOn* methods.
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{44894c71-eef0-4fef-96d6-4ec93d6f7b78}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxVWTimeLine : System.Windows.Forms.AxHost {
        
        private CalroVan.IVWTimeLine ocx;
        
        private AxVWTimeLineEventMulticaster eventMulticaster;
        
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
        
        public AxVWTimeLine() : 
                base("44894c71-eef0-4fef-96d6-4ec93d6f7b78") {
        }
        
        public event _IVWTimeLineEvents_LeftMarkerReachedEventHandler LeftMarkerReached;
        
        public event _IVWTimeLineEvents_RightMarkerReachedEventHandler RightMarkerReached;
        
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxVWTimeLineEventMulticaster(this);
                // This needs ocx from AttachInterfaces. Any failure is caught, and then neither
                // marker event is ever raised.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CalroVan._IVWTimeLineEvents));
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void DetachSink() {
            try {
                // A cookie left null by a failed CreateSink throws here, and the exception is
                // caught.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }
        
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((CalroVan.IVWTimeLine)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
        
        internal void RaiseOnLeftMarkerReached(object sender, _IVWTimeLineEvents_LeftMarkerReachedEvent e) {
            // Handlers run only when one is attached, and the event object from the sink is passed
            // on unchanged.
            if ((this.LeftMarkerReached != null)) {
                this.LeftMarkerReached(sender, e);
            }
        }
        
        internal void RaiseOnRightMarkerReached(object sender, _IVWTimeLineEvents_RightMarkerReachedEvent e) {
            if ((this.RightMarkerReached != null)) {
                this.RightMarkerReached(sender, e);
            }
        }
    }
    
    public delegate void _IVWTimeLineEvents_LeftMarkerReachedEventHandler(object sender, _IVWTimeLineEvents_LeftMarkerReachedEvent e);
    
    public class _IVWTimeLineEvents_LeftMarkerReachedEvent {
        
        /// <summary>
        /// This is a public field set once from the constructor argument, and nothing checks it for
        /// null or empty.
        /// </summary>
        public string leftMarker;
        
        public _IVWTimeLineEvents_LeftMarkerReachedEvent(string leftMarker) {
            this.leftMarker = leftMarker;
        }
    }
    
    public delegate void _IVWTimeLineEvents_RightMarkerReachedEventHandler(object sender, _IVWTimeLineEvents_RightMarkerReachedEvent e);
    
    public class _IVWTimeLineEvents_RightMarkerReachedEvent {
        
        public string rightMarker;
        
        public _IVWTimeLineEvents_RightMarkerReachedEvent(string rightMarker) {
            this.rightMarker = rightMarker;
        }
    }
}
