/*
 * Builds random strings of upper- and lower-case Latin letters whose length is itself random
 * between two bounds. The static constructor fills one shared list of 52 letters.
 * GenerateRandomPassword picks a length, then picks one index into that list per character. Every
 * pick, the length included, goes through GetRandomNumber, which draws four bytes from a
 * cryptographic generator.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;

namespace FenvoBex.TruNav.Client
{
    public class PasswordGenerator
    {
        private const string Symbols = "`~!@#$%^&*()-_=+[]{}\\|;:'\",<.>/?";
        private static readonly List<char> _availableCharacters;

        static PasswordGenerator()
        {
            _availableCharacters = new List<char>();
            _availableCharacters.AddRange("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray());
            _availableCharacters.AddRange("abcdefghijklmnopqrstuvwxyz".ToCharArray());
        }

        /// <summary>
        /// Returns an integer in the inclusive range lowBound to highBound. It throws when the
        /// bounds are reversed and returns lowBound without drawing when they are equal.
        /// </summary>
        private static int GetRandomNumber(int lowBound, int highBound)
        {
            if (lowBound > highBound)
            {
                throw new ArgumentOutOfRangeException("lowBound must be <= highBound");
            }
            if ( lowBound == highBound )
            {
                return lowBound;
            }
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                byte[] intBytes = new byte[4];

                rng.GetBytes(intBytes);
                // The divisor is uint.MaxValue + 1, so the result lies in [0, 1) and never reaches
                // 1.0.
                double randomValue = (BitConverter.ToUInt32(intBytes, 0) / (uint.MaxValue + 1.0));

                // For bounds 0 and 51 the span is 52, and a randomValue of 0.5 gives 0 + (int)26.0
                // = 26. Because randomValue stays below 1, the result never exceeds 51.
                return lowBound + (int)((highBound - lowBound + 1) * randomValue);
            }
        }

        internal static string GenerateRandomPassword(int minLength, int maxLength)
        {         
            var randomPassword = new StringBuilder();
            // Both bounds are inclusive, and a minLength greater than maxLength throws here.
            var maxPasswordLength = GetRandomNumber(minLength, maxLength);
            var iterations = 0;

            while (iterations < maxPasswordLength)
            {
                // Count - 1 is passed because GetRandomNumber's upper bound is inclusive.
                var randomCharacterIndex = GetRandomNumber(0, _availableCharacters.Count - 1);
                randomPassword.Append(_availableCharacters[randomCharacterIndex]);
                iterations++;
            }

            return randomPassword.ToString();
        }
    }
}
