/*
 * Holds disk settings for XML serialization. The nullable booleans are marked XmlIgnore and reach
 * the XML only through paired integer properties, which convert to and from 0 and 1.
 * StateDeviceDisk is a plain holder of disk status values.
 */
using System.Xml;
using System.Xml.Serialization;
using EvsaNia.Vendors.DordaLia.Mv3Plus;

namespace EvsaNia.Vendors.DordaLia {
    public class DiskSetting {
        private bool? _autoErase;
        private int? _audioEraseDurationInDays;
        private bool? _overwriteDiskWhenFull;

        [XmlIgnore]
        public bool? AutoErase {
            get { return _autoErase; }
            set { _autoErase = value; }
        }

        [XmlElement(ElementName = "AUTO_ERASE_ENABLE")]
        public int AutoEraseAsInteger {
            // Both null and false are written as 0, so a null setting cannot be told apart from
            // false after a round trip.
            get { return (_autoErase.HasValue && _autoErase == true) ? 1 : 0; }
            set { 
                // XmlConvert.ToBoolean accepts "1" and "0", so 1 becomes true and 0 becomes false,
                // while any other integer, such as 2, throws a FormatException.
                _autoErase = XmlConvert.ToBoolean(value.ToString());
            }
        }

        [XmlElement(ElementName = "AUTO_ERASE_DUR")]
        public int? AudioEraseDurationInDays {
            get { return _audioEraseDurationInDays; }
            set { _audioEraseDurationInDays = value; }
        }

        [XmlIgnore]
        public bool? OverwriteDiskWhenFull {
            get { return _overwriteDiskWhenFull; }
            set { _overwriteDiskWhenFull = value; }
        }

        [XmlElement(ElementName = "OVERWRITE")]
        public int OverwriteDiskWhenFullAsInteger {
            get { return (_overwriteDiskWhenFull.HasValue && _overwriteDiskWhenFull == true) ? 1 : 0; }
            set { 
                _overwriteDiskWhenFull = XmlConvert.ToBoolean(value.ToString());
            }
        }
    }

    public class StateDeviceDisk {
        public bool Installed;
        public int TemperatureInCelcius;
        public float DiskSizeInGb;
        public float DiskUsageInGb;
    }
}
