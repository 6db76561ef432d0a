/*
 * Encrypt turns text into hex with a per-character XOR key, and DecodeString reads Base64 as UTF-8
 * text. Encrypt reports a failure through the StatusMessage event instead of throwing it.
 */
using System;
using System.Text;

namespace CustomActionLibrary
{
    public static class Utility
    {
        public delegate void StringHandler(string message);

        public static string Encrypt(int id, string text)
        {
            var cipher = new StringBuilder();
            int userId = id;

            try
            {
                foreach (char character in text.ToCharArray())
                {
                    // The key starts at (90 + id) mod 127 and rises by 3 per character. With id 0,
                    // 'A' (65) XOR 90 gives 27, written 1b, and the next character uses 93.
                    byte interval = (byte)((90 + userId) % 127);
                    char cipherKeyCode = (char)(character ^ interval);
                    // Any character above U+00FF makes ToByte throw, since the one-byte key cannot
                    // clear the higher bits.
                    cipher.Append(Convert.ToByte(cipherKeyCode).ToString("x2"));
                    userId += 3;
                }
            }
            catch (OverflowException exception)
            {
                // userId is still the failing character's value here, and the whole result is
                // dropped.
                FireStatusMessage(string.Format("unable to convert text for user Id = {0} exeption = {1}",
                                                userId, exception.ToString()));
                return string.Empty;
            }

            return cipher.ToString();
        }

        /// <summary>
        /// Decodes a base64-encoded string.
        /// </summary>
        /// <param name="value">The base64-encoded string.</param>
        /// <returns>The decoded text.</returns>
        public static string DecodeString(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }
            var decodedBytes = Convert.FromBase64String(value);
            return Encoding.UTF8.GetString(decodedBytes);
        }

        public static event StringHandler StatusMessage;

        private static void FireStatusMessage(string message)
        {
            // With no subscribers, the message is dropped.
            if (StatusMessage == null)
                return;
            StatusMessage(message);
        }
    }
}
