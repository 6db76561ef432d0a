namespace EvsaNia.Vendors.Hikvision.IsApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class StreamingChannelVideo {
        
        private string enabledField;
        private string dynVideoInputChannelIDField;
        private string videoCodecTypeField;
        private string videoResolutionWidthField;
        private string videoResolutionHeightField;
        private string videoQualityControlTypeField;
        private string fixedQualityField;
        private string vbrUpperCapField;
        private string vbrLowerCapField;
        private string maxFrameRateField;
        private string snapShotImageTypeField;
        private StreamingChannelVideoSmartCodec[] smartCodecField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dynVideoInputChannelID {
            get {
                return this.dynVideoInputChannelIDField;
            }
            set {
                this.dynVideoInputChannelIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string videoCodecType {
            get {
                return this.videoCodecTypeField;
            }
            set {
                this.videoCodecTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string videoResolutionWidth {
            get {
                return this.videoResolutionWidthField;
            }
            set {
                this.videoResolutionWidthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string videoResolutionHeight {
            get {
                return this.videoResolutionHeightField;
            }
            set {
                this.videoResolutionHeightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string videoQualityControlType {
            get {
                return this.videoQualityControlTypeField;
            }
            set {
                this.videoQualityControlTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fixedQuality {
            get {
                return this.fixedQualityField;
            }
            set {
                this.fixedQualityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vbrUpperCap {
            get {
                return this.vbrUpperCapField;
            }
            set {
                this.vbrUpperCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vbrLowerCap {
            get {
                return this.vbrLowerCapField;
            }
            set {
                this.vbrLowerCapField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string maxFrameRate {
            get {
                return this.maxFrameRateField;
            }
            set {
                this.maxFrameRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string snapShotImageType {
            get {
                return this.snapShotImageTypeField;
            }
            set {
                this.snapShotImageTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SmartCodec", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StreamingChannelVideoSmartCodec[] SmartCodec {
            get {
                return this.smartCodecField;
            }
            set {
                this.smartCodecField = value;
            }
        }
    }
}
