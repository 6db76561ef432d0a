using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    [XmlRoot(ElementName = "ALARMS_OUTPUT_SETTING", IsNullable = false)]
    public class AlarmOutputDeserialzedFromXml
    {
        /// <summary>
        /// Both outputs start as fresh instances, so they are never null even when the XML leaves
        /// out OUTPUT01 or OUTPUT02.
        /// </summary>
        [XmlElement(ElementName = "OUTPUT01")]
        public AlarmOutput Output01 = new AlarmOutput();

        [XmlElement(ElementName = "OUTPUT02")]
        public AlarmOutput Output02 = new AlarmOutput();
    }

    /// <summary>
    /// Description of the structure of the Alarm output configuration XML node.
    /// YES! The Relay state is reversed in xml. Thanks Dordalia!!
    ///     DEFAULT_STATE = 1 ->> Closed.
    ///     DEFAULT_STATE = 0 ->> Open.
    /// </summary>
    public class AlarmOutput
    {
        [XmlElement(ElementName = "OUTPUT_NAME")]
        public string OutputName;

        [XmlIgnore]
        public bool? RelayStateOn;

        [XmlIgnore]
        public bool? RelayStateOff;

        /// <summary>
        /// Alarm output state as stored in xml.
        /// Remember that RelayStateOff=true is DEFAULT_STATE=0.
        /// </summary>
        [XmlElement(ElementName = "DEFAULT_STATE")]
        public int? RelayStateAsInteger
        {
            get 
            {
                // Only RelayStateOff is read, so null or false writes 1 and RelayStateOn never
                // reaches the XML. The getter never returns null.
                if (RelayStateOff ?? false)
                    return 0;
                else
                    return 1;
            }
            
            set 
            {
                if (null == value)
                    return;
                // From an int, XmlConvert.ToBoolean accepts only 0 and 1, so any other
                // DEFAULT_STATE throws FormatException. After this, the two flags are always
                // opposite.
                RelayStateOff = !System.Xml.XmlConvert.ToBoolean(value.ToString());
                RelayStateOn = System.Xml.XmlConvert.ToBoolean(value.ToString());
            }
        }
    }

}
