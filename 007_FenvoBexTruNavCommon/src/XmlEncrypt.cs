using System;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Encrypts one element of an XML document in place (W3C XML encryption): the element is
    /// encrypted with a fresh AES-256 session key, and that key is stored beside it wrapped with
    /// an RSA key under keyName. Decrypt finds the session key by that name and restores the
    /// element. Used for the offline copy of the data store.
    /// </summary>
    public static class XmlEncrypt
    {
        public static void Encrypt(XmlDocument document, string elementToEncrypt, string encryptionElementId, RSA rsa, string keyName)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (elementToEncrypt == null) throw new ArgumentNullException(nameof(elementToEncrypt));
            if (rsa == null) throw new ArgumentNullException(nameof(rsa));
            if (keyName == null) throw new ArgumentNullException(nameof(keyName));

            var element = document.GetElementsByTagName(elementToEncrypt)[0] as XmlElement;
            if (element == null)
            {
                throw new XmlException("The element to encrypt was not found: " + elementToEncrypt);
            }

            using (var sessionKey = new RijndaelManaged { KeySize = 256 })
            {
                var encryptedXml = new EncryptedXml();
                byte[] encryptedElement = encryptedXml.EncryptData(element, sessionKey, false);

                var encryptedData = new EncryptedData
                {
                    Type = EncryptedXml.XmlEncElementUrl,
                    Id = encryptionElementId,
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncAES256Url)
                };

                var encryptedKey = new EncryptedKey
                {
                    CipherData = new CipherData(EncryptedXml.EncryptKey(sessionKey.Key, rsa, false)),
                    EncryptionMethod = new EncryptionMethod(EncryptedXml.XmlEncRSA15Url)
                };
                encryptedKey.AddReference(new DataReference { Uri = "#" + encryptionElementId });

                var keyInfoName = new KeyInfoName { Value = keyName };
                encryptedKey.KeyInfo.AddClause(keyInfoName);

                encryptedData.KeyInfo.AddClause(new KeyInfoEncryptedKey(encryptedKey));
                encryptedData.CipherData.CipherValue = encryptedElement;

                EncryptedXml.ReplaceElement(element, encryptedData, false);
            }
        }

        public static void Decrypt(XmlDocument document, RSA rsa, string keyName)
        {
            if (document == null) throw new ArgumentNullException(nameof(document));
            if (rsa == null) throw new ArgumentNullException(nameof(rsa));
            if (keyName == null) throw new ArgumentNullException(nameof(keyName));

            var encryptedXml = new EncryptedXml(document);
            encryptedXml.AddKeyNameMapping(keyName, rsa);
            encryptedXml.DecryptDocument();
        }
    }
}
