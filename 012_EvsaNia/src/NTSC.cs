using System;
using System.Xml.Serialization;

namespace EvsaNia
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public partial class NTSC
    {
        
        private AreaX[] areaXField;
        
        private AreaY[] areaYField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaX")]
        public AreaX[] AreaX
        {
            get
            {
                return this.areaXField;
            }
            set
            {
                this.areaXField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AreaY")]
        public AreaY[] AreaY
        {
            get
            {
                return this.areaYField;
            }
            set
            {
                this.areaYField = value;
            }
        }
    }
}
