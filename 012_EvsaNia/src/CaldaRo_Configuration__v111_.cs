[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum CaldaRoConfigurationDeviceDigitalInputDeviceType {

    DIO_NOT_USB,

    DIO_USB,
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum CaldaRoConfigurationDeviceDigitalOutputDeviceType {

    DIO_NOT_USB,

    DIO_USB,
}

[System.Serializable]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
public enum CaldaRoConfigurationDeviceGeneralModel {

    ORCHID,

    [System.Xml.Serialization.XmlEnumAttribute("DISCOVERY 1205 D")]
    DISCOVERY1205D,

    [System.Xml.Serialization.XmlEnumAttribute("DISCOVERY 105 E")]
    DISCOVERY105E,

    [System.Xml.Serialization.XmlEnumAttribute("DISCOVERY 105 D")]
    DISCOVERY105D,

    DC105E,

    [System.Xml.Serialization.XmlEnumAttribute("UVD-W-IPSVC")]
    UVDWIPSVC,

    [System.Xml.Serialization.XmlEnumAttribute("UVD-W-IPSVC-P")]
    UVDWIPSVCP,

    [System.Xml.Serialization.XmlEnumAttribute("UVD-IPSVC")]
    UVDIPSVC,

    [System.Xml.Serialization.XmlEnumAttribute("UVD-IPSVC-P")]
    UVDIPSVCP,

    [System.Xml.Serialization.XmlEnumAttribute("UVC-IPSVC")]
    UVCIPSVC,

    [System.Xml.Serialization.XmlEnumAttribute("UVC-IPSVC-P")]
    UVCIPSVCP,

    [System.Xml.Serialization.XmlEnumAttribute("UVC-W-IPSVC")]
    UVCWIPSVC,

    [System.Xml.Serialization.XmlEnumAttribute("UVC-W-IPSVC-P")]
    UVCWIPSVCP,

    [System.Xml.Serialization.XmlEnumAttribute("VIDEO CONTENT ANALYSIS SERVER")]
    VIDEOCONTENTANALYSISSERVER,
}
