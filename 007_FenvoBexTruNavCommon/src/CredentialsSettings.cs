using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using DeviceManager.Discovery.Dtos;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Credentials read from an embedded XML resource
    /// </summary>
    public static class CredentialsSettings
    {
        public static CredentialData credentialData = null;

        /// <summary>
        /// Gets the credential data, loading it from the embedded resource on first use
        /// </summary>
        public static CredentialData GetCredentialData
        {
            get
            {
                if (credentialData == null)
                {
                    // Only the first read deserializes. Later reads return the same cached object
                    // until credentialData is set back to null.
                    credentialData = (CredentialData)DeserializeFromXml(typeof(CredentialData), GetXml("Credentials.xml"));
                }
                return credentialData;
            }
        }

        /// <summary>
        /// Gets the XML out of the embedded resource
        /// </summary>
        /// <param name="fileName">File name of the embedded XML resource</param>
        /// <returns>XML</returns>
        public static string GetXml(string fileName)
        {
            string xml;
            // The manifest name is the resource namespace and the file name joined by a dot, for
            // example "FenvoBex.TruNav.Common" and "Credentials.xml".
            string embeddedResourceName = string.Format("{0}.{1}", GetResourceFileNameSpace(fileName), fileName);
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResourceName))
            using (StreamReader streamReader = new StreamReader(stream))
            {
                xml = streamReader.ReadToEnd();
            }
            return xml;
        }

        /// <summary>
        /// Gets the namespace in which the embedded XML resource exists
        /// </summary>
        /// <param name="fileName">File name of the embedded XML resource</param>
        /// <returns>Namespace</returns>
        private static string GetResourceFileNameSpace(string fileName)
        {
            string resourceFileNameSpace = string.Empty;

            foreach (string name in Assembly.GetExecutingAssembly().GetManifestResourceNames())
            {
                // Matches when the second-to-last dot segment of a resource name equals the part
                // of fileName before its first dot. "Credentials.xml" matches
                // "X.Y.Credentials.xml" through the segment "Credentials". The first match wins.
                if(name.Split('.')[name.Split('.').Length - 2] == fileName.Split('.')[0])
                {
                    // Strips the file name and its leading dot. For "X.Y.Credentials.xml" that
                    // removes 16 characters and leaves "X.Y". With no match the result stays
                    // empty.
                    resourceFileNameSpace = name.Substring(0, name.Length - (fileName.Length + 1));
                    break;
                }
            }
            return resourceFileNameSpace;
        }

        /// <summary>
        /// Deserializes an Object from a data string
        /// </summary>
        /// <param name="type">The Type of the object to be deserialized (strongly typed)</param>
        /// <param name="data">The data to be deserialized</param>
        /// <returns>The deserialized object</returns>
        private static object DeserializeFromXml(Type type, string data)
        {
            // The serializer is built per call from the given type.
            XmlSerializer xmlSerializerInstance = new XmlSerializer(type);
            using (XmlReader reader = XmlReader.Create(new StringReader(data)))
            {
                return xmlSerializerInstance.Deserialize(reader);
            }
        }

    }
}
