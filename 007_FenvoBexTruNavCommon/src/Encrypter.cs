using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace FenvoBex.TruNav.Common
{
    /// <summary>
    /// Encrypts the data sets the server hands to remote clients. The keys are not in the code:
    /// setup stores them in the program's configuration (appSettings), protected for this machine.
    /// </summary>
    public static class Encrypter
    {
        private const string AesKeyName = "AesKey";
        private const string AesIvName = "AesIV";

        /// <summary>
        /// The appSettings value named name: base64 of bytes protected with the machine's data
        /// protection key.
        /// </summary>
        public static byte[] GetProtectedKeyFromConfig(string name)
        {
            string value = ConfigurationManager.AppSettings[name];
            if (string.IsNullOrEmpty(value))
            {
                throw new ConfigurationErrorsException(string.Format("The protected value '{0}' is not in the program configuration.", name));
            }

            return ProtectedData.Unprotect(Convert.FromBase64String(value), null, DataProtectionScope.LocalMachine);
        }

        /// <summary>The encrypted bytes of plainText, as the data adapter hands them to the web service.</summary>
        public static byte[] Encrypt(string plainText)
        {
            using (var aes = CreateAlgorithm())
            using (var output = new MemoryStream())
            {
                using (var stream = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(plainText);
                    stream.Write(bytes, 0, bytes.Length);
                }
                return output.ToArray();
            }
        }

        /// <summary>The text of base64 encrypted bytes.</summary>
        public static string Decrypt(string cipherText)
        {
            return Decrypt(Convert.FromBase64String(cipherText));
        }

        /// <summary>The text of encrypted bytes, as a remote client reads them from the web service.</summary>
        public static string Decrypt(byte[] cipherBytes)
        {
            using (var aes = CreateAlgorithm())
            using (var stream = new CryptoStream(new MemoryStream(cipherBytes), aes.CreateDecryptor(), CryptoStreamMode.Read))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        private static SymmetricAlgorithm CreateAlgorithm()
        {
            var aes = new RijndaelManaged();
            aes.Key = GetProtectedKeyFromConfig(AesKeyName);
            aes.IV = GetProtectedKeyFromConfig(AesIvName);
            return aes;
        }
    }
}
