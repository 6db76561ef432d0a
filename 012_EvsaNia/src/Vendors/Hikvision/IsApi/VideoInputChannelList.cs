namespace EvsaNia.Vendors.Hikvision.IsApi {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VideoInputChannelList {
        
        private VideoInputChannelListVideoInputChannel[] videoInputChannelField;
        
        private string versionField;
        
        [System.Xml.Serialization.XmlElementAttribute("VideoInputChannel")]
        public VideoInputChannelListVideoInputChannel[] VideoInputChannel {
            get {
                return this.videoInputChannelField;
            }
            set {
                this.videoInputChannelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VideoInputChannelListVideoInputChannel {
        
        private string idField;
        
        private string inputPortField;
        
        private string brightnessLevelField;
        
        private string contrastLevelField;
        
        private string sharpnessLevelField;
        
        private string saturationLevelField;
        
        private string hueLevelField;
        
        private string viModeField;
        
        private string saveParamField;
        
        private string nameField;
        
        private string videoFormatField;
        
        private string deNoiseLevelField;
        
        private string enableWD1Field;
        
        private string resDescField;
        
        private VideoInputChannelListVideoInputChannelVideoInputEnabled[] videoInputEnabledField;
        
        private string versionField;
        
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public string inputPort {
            get {
                return this.inputPortField;
            }
            set {
                this.inputPortField = value;
            }
        }
        
        public string brightnessLevel {
            get {
                return this.brightnessLevelField;
            }
            set {
                this.brightnessLevelField = value;
            }
        }
        
        public string contrastLevel {
            get {
                return this.contrastLevelField;
            }
            set {
                this.contrastLevelField = value;
            }
        }
        
        public string sharpnessLevel {
            get {
                return this.sharpnessLevelField;
            }
            set {
                this.sharpnessLevelField = value;
            }
        }
        
        public string saturationLevel {
            get {
                return this.saturationLevelField;
            }
            set {
                this.saturationLevelField = value;
            }
        }
        
        public string hueLevel {
            get {
                return this.hueLevelField;
            }
            set {
                this.hueLevelField = value;
            }
        }
        
        public string viMode {
            get {
                return this.viModeField;
            }
            set {
                this.viModeField = value;
            }
        }
        
        public string saveParam {
            get {
                return this.saveParamField;
            }
            set {
                this.saveParamField = value;
            }
        }
        
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string videoFormat {
            get {
                return this.videoFormatField;
            }
            set {
                this.videoFormatField = value;
            }
        }
        
        public string deNoiseLevel {
            get {
                return this.deNoiseLevelField;
            }
            set {
                this.deNoiseLevelField = value;
            }
        }
        
        public string enableWD1 {
            get {
                return this.enableWD1Field;
            }
            set {
                this.enableWD1Field = value;
            }
        }
        
        public string resDesc {
            get {
                return this.resDescField;
            }
            set {
                this.resDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("videoInputEnabled", IsNullable=true)]
        public VideoInputChannelListVideoInputChannelVideoInputEnabled[] videoInputEnabled {
            get {
                return this.videoInputEnabledField;
            }
            set {
                this.videoInputEnabledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class VideoInputChannelListVideoInputChannelVideoInputEnabled {
        
        private string optField;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string opt {
            get {
                return this.optField;
            }
            set {
                this.optField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
