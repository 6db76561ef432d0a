using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// A Dictionary that XmlSerializer can write and read: each entry is an &lt;item&gt; holding a
    /// &lt;key&gt; and a &lt;value&gt; element, each serialized with its own type's XmlSerializer.
    /// </summary>
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue> : Dictionary<TKey, TValue>, IXmlSerializable
    {
        public XmlSchema GetSchema()
        {
            return null;
        }

        public void ReadXml(XmlReader reader)
        {
            var keySerializer = new XmlSerializer(typeof(TKey));
            var valueSerializer = new XmlSerializer(typeof(TValue));

            // Read the empty flag before Read(). Afterwards the reader has left the start tag, and
            // an empty <dictionary/> has no end tag for ReadEndElement to consume.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty)
                return;

            // Loops until the dictionary's own end tag. Whitespace, comments and other non-element
            // nodes between items are skipped.
            while (reader.NodeType != XmlNodeType.EndElement)
            {
                if (reader.NodeType != XmlNodeType.Element)
                {
                    reader.Read();
                    continue;
                }
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                var key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                // A null value is written as an empty <value/>. It reads back as default(TValue)
                // without calling the serializer, which could not read an empty element.
                TValue value = default(TValue);
                if (reader.IsStartElement("value") && reader.IsEmptyElement)
                {
                    reader.Read();
                }
                else
                {
                    reader.ReadStartElement("value");
                    value = (TValue)valueSerializer.Deserialize(reader);
                    reader.ReadEndElement();
                }

                // Add throws on a duplicate key, so a file with a repeated key fails to load.
                Add(key, value);
                reader.ReadEndElement();
                // Skips whitespace so the loop test sees the next <item> or the closing tag.
                reader.MoveToContent();
            }
            reader.ReadEndElement();
        }

        public void WriteXml(XmlWriter writer)
        {
            var keySerializer = new XmlSerializer(typeof(TKey));
            var valueSerializer = new XmlSerializer(typeof(TValue));

            foreach (TKey key in Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                TValue value = this[key];
                // Null values are left out, giving the empty <value/> that ReadXml turns back into
                // default(TValue).
                if (value != null)
                    valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }
    }
}
