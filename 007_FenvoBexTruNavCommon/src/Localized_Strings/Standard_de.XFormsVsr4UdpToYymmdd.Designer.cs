namespace FenvoBex.TruNav.Common.Localized_Strings {
    using System;

    internal partial class Standard_de {

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;UDP&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///	&lt;uielement type=&quot;header&quot; ui_x=&quot;&quot; ui_y=&quot;&quot;&gt;UDP&lt;/uielement&gt;
        ///	&lt;uielement type=&quot;warning&quot;&gt;WARNING!!! THE UDP IS ON. Overriding default destination IPs for Broadcast audio and Data streams to this setting. &lt;/uielement&gt;
        ///	&lt;uielement type=&quot;datagroup&quot; datagroupname=&quot;Broadcast&quot;&gt;
        ///		&lt;uielement type=&quot;data&quot; parametername=&quot;BroadcastDestination1&quot;/&gt;
        ///	&lt;/uielement&gt;
        ///	&lt;uielement type=&quot;datagroup [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__UDP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UDP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;UNLOCK&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///	&lt;uielement type=&quot;header&quot; ui_x=&quot;&quot; ui_y=&quot;&quot;&gt;Unlock Mode&lt;/uielement&gt;
        ///&lt;/element&gt;&lt;/page&gt;&lt;/xforms&gt; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__UNLOCK {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UNLOCK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;UPDATE_INTERVAL&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///	&lt;uielement type=&quot;header&quot;&gt;Live Update&lt;/uielement&gt;
        ///&lt;/element&gt;&lt;/page&gt;&lt;/xforms&gt; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__UPDATE_INTERVAL {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__UPDATE_INTERVAL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;USA&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///		&lt;uielement type=&quot;header&quot; ui_x=&quot;&quot; ui_y=&quot;&quot;&gt;USA&lt;/uielement&gt;		
        ///		&lt;uielement ui_x=&quot;30&quot; ui_y=&quot;-5&quot; type=&quot;datagroup&quot; datagroupname=&quot;USA_Setup_NIM&quot;&gt;	
        ///			&lt;uielement ui_x=&quot;-59&quot; type=&quot;data&quot; parametername=&quot;ASIMultiCellModeEnable&quot;/&gt;	
        ///		&lt;/uielement&gt;
        ///		&lt;uielement ui_x=&quot;30&quot; ui_y=&quot;15&quot; type=&quot;datagroup&quot; datagroupname=&quot;USA_Status&quot;&gt;
        ///			&lt;u [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__USA {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__USA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;VIDEO_LOSS_ACTION&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///		&lt;uielement type=&quot;header&quot;&gt;Video Loss Action&lt;/uielement&gt;		
        ///		&lt;uielement type=&quot;list&quot; listname=&quot;VideoLossAction&quot; label=&quot;Select video loss action&quot;&gt;
        ///                &lt;uielement alarmcomparison=&quot;EQ&quot; alarmvalue=&quot;0&quot; alarmremark=&quot;&quot; ordinal=&quot;0&quot; label=&quot;JPEG Image&quot; ui_width=&quot;\32\&quot;/&gt;  
        ///                &lt;uielement alarmcomparison=&quot;EQ&quot; alarmvalue=&quot;1&quot; alarmremark=&quot;&quot; ordinal=&quot;1&quot; label=&quot;Black Frame&quot; ui_width=&quot;\32\&quot;/&gt;  
        ///                &lt;uielement alarmcomparison=&quot;EQ&quot; alarmvalue= [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;VIDEO_LOSS_ACTION_SETUP&quot;&gt;&lt;element type=&quot;header&quot; xml:lang=&quot;english&quot;&gt;Video Loss Action&lt;/element&gt;
        ///&lt;/page&gt;&lt;/xforms&gt; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_ACTION_SETUP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;VIDEO_LOSS_BUZZER&quot; type=&quot;setup&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///	&lt;uielement type=&quot;header&quot; ui_x=&quot;&quot; ui_y=&quot;&quot;&gt;Video Loss Buzzer&lt;/uielement&gt;
        ///&lt;/element&gt;&lt;/page&gt;&lt;/xforms&gt; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__VIDEO_LOSS_BUZZER {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__VIDEO_LOSS_BUZZER", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;WRITE_ONCE&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///	&lt;uielement type=&quot;header&quot;&gt;Normal&lt;/uielement&gt;
        ///&lt;/element&gt;&lt;/page&gt;&lt;/xforms&gt; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__WRITE_ONCE {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__WRITE_ONCE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;XFORMS_MPEGSETTINGSXML__OFF&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///	&lt;uielement type=&quot;list&quot; listname=&quot;OffOn&quot;&gt;
        ///		&lt;uielement value=&quot;0&quot; ordinal=&quot;0&quot; label=&quot;Off&quot;/&gt;
        ///		&lt;uielement value=&quot;1&quot; ordinal=&quot;1&quot; label=&quot;On&quot;/&gt;
        ///	&lt;/uielement&gt;
        ///	&lt;uielement type=&quot;warning&quot;&gt;WARNING: VSR4050_05_0101_00a or higher firmware only.&lt;/uielement&gt;
        ///	&lt;uielement type=&quot;tarea&quot;&gt; 
        ///		Multiple MPEG streams can be transmitted via one  [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__XFORMS_MPEGSETTINGSXML__OFF", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die &lt;?DOCTYPE xforms [
        ///&lt;!ENTITY % pcdata &quot;(#PCDATA)&quot;&gt;
        ///]&gt;&lt;xforms xmlns=&quot;urn:ietf:params:xml:ns:pag:1.0&quot;&gt;&lt;theme name=&quot;VSR4&quot;/&gt;&lt;page name=&quot;YYMMDD&quot;&gt;&lt;element xml:lang=&quot;en&quot;&gt;
        ///              &lt;uielement type=&quot;header&quot; ui_x=&quot;&quot; ui_y=&quot;&quot;&gt;Time and Date&lt;/uielement&gt;
        ///              &lt;uielement type=&quot;row&quot;&gt;
        ///                        &lt;uielement type=&quot;datagroup&quot; datagroupname=&quot;TimeAndDate_NIM&quot; ui_x=&quot;70&quot;&gt;&lt;uielement ui_x=&quot;-15&quot; type=&quot;data&quot; parametername=&quot;SystemTimeHM&quot; /&gt;&lt;/uielement&gt;
        ///class=&quot;button&quot; showwidget=&quot;yes&quot; n [Rest der Zeichenfolge wurde abgeschnitten]&quot;; ähnelt.
        /// </summary>
        internal static string XFORMS_VSR4__YYMMDD {
            get {
                return ResourceManager.GetString("XFORMS_VSR4__YYMMDD", resourceCulture);
            }
        }
    }
}
