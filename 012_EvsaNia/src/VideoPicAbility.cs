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
    public partial class VideoPicAbility
    {

        private string channelNOField;

        private VideoPicAbilityOSD[] oSDField;

        private VideoPicAbilityMotionDetection[] motionDetectionField;

        private VideoPicAbilityVILostDetection[] vILostDetectionField;

        private VideoPicAbilityHideDetection[] hideDetectionField;

        private VideoPicAbilityPrivacyMask[] privacyMaskField;

        private VideoPicAbilityVideoInputEffect[] videoInputEffectField;

        private string versionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string channelNO
        {
            get
            {
                return this.channelNOField;
            }
            set
            {
                this.channelNOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OSD", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSD[] OSD
        {
            get
            {
                return this.oSDField;
            }
            set
            {
                this.oSDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MotionDetection", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityMotionDetection[] MotionDetection
        {
            get
            {
                return this.motionDetectionField;
            }
            set
            {
                this.motionDetectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VILostDetection", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityVILostDetection[] VILostDetection
        {
            get
            {
                return this.vILostDetectionField;
            }
            set
            {
                this.vILostDetectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HideDetection", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityHideDetection[] HideDetection
        {
            get
            {
                return this.hideDetectionField;
            }
            set
            {
                this.hideDetectionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PrivacyMask", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityPrivacyMask[] PrivacyMask
        {
            get
            {
                return this.privacyMaskField;
            }
            set
            {
                this.privacyMaskField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VideoInputEffect", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityVideoInputEffect[] VideoInputEffect
        {
            get
            {
                return this.videoInputEffectField;
            }
            set
            {
                this.videoInputEffectField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class VideoPicAbilityOSD
    {

        private VideoPicAbilityOSDChannelName[] channelNameField;

        private VideoPicAbilityOSDWeek[] weekField;

        private VideoPicAbilityOSDOSDType[] oSDTypeField;

        private VideoPicAbilityOSDOSDAttrib[] oSDAttribField;

        private VideoPicAbilityOSDOSDHourType[] oSDHourTypeField;

        private VideoPicAbilityOSDPosition[] positionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChannelName", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDChannelName[] ChannelName
        {
            get
            {
                return this.channelNameField;
            }
            set
            {
                this.channelNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Week", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDWeek[] Week
        {
            get
            {
                return this.weekField;
            }
            set
            {
                this.weekField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OSDType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDOSDType[] OSDType
        {
            get
            {
                return this.oSDTypeField;
            }
            set
            {
                this.oSDTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OSDAttrib", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDOSDAttrib[] OSDAttrib
        {
            get
            {
                return this.oSDAttribField;
            }
            set
            {
                this.oSDAttribField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OSDHourType", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDOSDHourType[] OSDHourType
        {
            get
            {
                return this.oSDHourTypeField;
            }
            set
            {
                this.oSDHourTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Position", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDPosition[] Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class VideoPicAbilityOSDChannelName
    {

        private string enabledField;

        private VideoPicAbilityOSDChannelNamePosition[] positionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Position", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public VideoPicAbilityOSDChannelNamePosition[] Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class VideoPicAbilityOSDWeek
    {

        private string enabledField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string enabled
        {
            get
            {
                return this.enabledField;
            }
            set
            {
                this.enabledField = value;
            }
        }
    }
}
