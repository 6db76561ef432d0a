namespace EvsaNia.Vendors.Hikvision.IsApi {
    // Root and leaf classes of the streaming channel document that StreamingChannelVideo.cs
    // belongs to; only the parts the drivers read or write are declared.

    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public partial class StreamingChannel {
        
        private StreamingChannelVideo videoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StreamingChannelVideo Video {
            get {
                return this.videoField;
            }
            set {
                this.videoField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public partial class StreamingChannelVideoSmartCodec {
    }
}
