namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Fixed texts of the intrusion and temperature code. The temperature texts are also the names
    /// TemperatureTypeConverter.GeTemperatureDisplayType parses back, so they must stay "Metric" and
    /// "English".
    /// </summary>
    internal static class Strings
    {
        internal const string Exception_IntrusionDriverInitialize_PanelIsNull = "panel";
        internal const string SelectTemperatureTypeMetric = "Metric";
        internal const string SelectTemperatureTypeEnglish = "English";
        // Device errors of the data layer (CoordinatorDataStore.Devices.cs): {0} title, {1} type code or address.
        internal const string Device_Type_Exception = "The device '{0}' has an unknown device type '{1}'.";
        internal const string Device_Deletion_Exception = "Deleting the device '{0}' ({1}) failed.";
    }

    /// <summary>
    /// Fixed texts of the XML request and serializer code: the DDNS request version, and the empty
    /// prefix/namespace pair that keeps xmlns attributes out of serialized XML.
    /// </summary>
    internal static class FormResource
    {
        internal const string NCMA1_3 = "NCMA1.3";
        internal const string NULL_ = "";
    }
}
