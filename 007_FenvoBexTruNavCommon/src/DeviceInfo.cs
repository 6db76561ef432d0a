using System;
using System.IO;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// What the product keeps about a recorder, decoder or speaker beside the device itself: it
    /// travels on the device's Tag. The device row stores it as XML (DeviceInfo column) next to
    /// the contact columns; values read back from that XML override the columns.
    /// </summary>
    public class DeviceInfo
    {
        private Contact _contact = new Contact();
        public Contact Contact
        {
            get { return _contact; }
            set { _contact = value; }
        }

        public string Notes { get; set; } = string.Empty;
        public bool HasValidCredentials { get; set; }
        public bool UseSSL { get; set; }
        public bool UseSecurePort { get; set; }
        public bool SupportThumbnailSearch { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime ModifiedOn { get; set; }

        /// <summary>Set by the permission editor: any permission is set on this device. Not stored.</summary>
        [XmlIgnore]
        public bool HasPermissions { get; set; }

        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(DeviceInfo));

        public string ToXml()
        {
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }

        /// <summary>Takes every stored value from xml (as written by ToXml).</summary>
        public void FromXml(string xml)
        {
            DeviceInfo stored;
            using (var reader = new StringReader(xml))
            {
                stored = (DeviceInfo)Serializer.Deserialize(reader);
            }

            Contact = stored.Contact;
            Notes = stored.Notes;
            HasValidCredentials = stored.HasValidCredentials;
            UseSSL = stored.UseSSL;
            UseSecurePort = stored.UseSecurePort;
            SupportThumbnailSearch = stored.SupportThumbnailSearch;
            ModifiedBy = stored.ModifiedBy;
            ModifiedOn = stored.ModifiedOn;
        }
    }
}
