/*
 * XmlSerializer mappings for GPS serial settings, miscellaneous settings and the remote-reboot
 * flag; nullable fields stay null when their element is absent. Data and stop bits are held as
 * real bit counts and written to XML through 0/1 code properties.
 */
using System;
using System.Xml.Serialization;

namespace EvsaNia.Vendors.DordaLia.Mv3Plus
{
    public class GpsConfig
    {
        [XmlElement(ElementName = "TYPE")]
        public int? Type;

        [XmlElement(ElementName = "BAUDRATE")]
        public Mv3PlusHttpEnums.Baudrate? BaudRate;

        [XmlIgnore]
        public int? Databit;

        [XmlIgnore]
        public int? Stopbit;

        [XmlElement(ElementName = "PARITY")]
        public Mv3PlusHttpEnums.Parity? Parity;

        [XmlElement(ElementName = "DATABIT")]
        public int? DatabitAsInteger
        {
            // Writes 0 for seven data bits and 1 for anything else, including null or 8. On read,
            // 0 sets 7, any other number sets 8, and null sets Databit to 0.
            get { return Databit == 7 ? 0 : 1; }
            set
            {
                if (value == null)
                {
                    Databit = 0;
                }
                else
                {
                    Databit = value == 0 ? 7 : 8;
                }
            }
        }

        [XmlElement(ElementName = "STOPBIT")]
        public int? StopbitAsInteger
        {
            // Writes 0 for one stop bit and 1 otherwise. On read, 0 sets 1, any other number sets
            // 2, and a null code leaves Stopbit unchanged.
            get { return Stopbit == 1 ? 0 : 1; }
            set
            {
                if (value != null)
                    Stopbit = value == 0 ? 1 : 2;
            }
        }
    }

    public class Miscellaneous
    {
        [XmlElement(ElementName = "FW_VER")]
        public string FirmwareVersion;

        [XmlElement(ElementName = "USER_LOGIN")]
        public int? UserLogin;

        [XmlElement(ElementName = "AUTO_LOGOFF")]
        public int? AutoLogoff;

        [XmlElement(ElementName = "LANGUAGE")]
        public int? Language;
    }

    public class Service
    {
        [XmlElement(ElementName = "RM_REBOOT")]
        public int? RemoteReboot;
    }
}
