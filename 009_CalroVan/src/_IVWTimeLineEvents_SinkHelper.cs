/*
 * Receives marker-reached callbacks from COM and forwards each string to the matching delegate
 * field, doing nothing when that field is null.
 */
namespace CalroVan
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IVWTimeLineEvents_SinkHelper : CalroVan._IVWTimeLineEvents
    {
        /// <summary>
        /// As public fields, the delegates can be set or combined directly by other code. A null
        /// field makes that event a no-op.
        /// </summary>
        public CalroVan._IVWTimeLineEvents_LeftMarkerReachedEventHandler m_LeftMarkerReachedDelegate;
        public CalroVan._IVWTimeLineEvents_RightMarkerReachedEventHandler m_RightMarkerReachedDelegate;
        /// <summary>
        /// The constructor sets this to 0, and nothing in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void LeftMarkerReached(string a)
        {
            // Invoking a null delegate would throw NullReferenceException, so this check is what
            // keeps an unset handler harmless.
            if ((this.m_LeftMarkerReachedDelegate != null))
            {
                this.m_LeftMarkerReachedDelegate(a);
            }
        }
        
        public void RightMarkerReached(string a)
        {
            if ((this.m_RightMarkerReachedDelegate != null))
            {
                this.m_RightMarkerReachedDelegate(a);
            }
        }
        
        internal _IVWTimeLineEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_LeftMarkerReachedDelegate = null;
            this.m_RightMarkerReachedDelegate = null;
        }
    }
}
