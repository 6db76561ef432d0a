using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace FenvoBex.TruNav.WebService
{
    /// <summary>
    /// The access token every ServerWebService call carries. The server hashes the date into a seed
    /// (GetAccessTokenSeed hands out today's); a token is valid while it holds the seed of today or
    /// of the day before.
    /// </summary>
    public class WebServiceToken
    {
        /// <summary>The seed the client got from GetAccessTokenSeed.</summary>
        public string AccessToken { get; set; }

        /// <summary>The seed of a day: the SHA-256 of the date (yyyyMMdd), in Base64.</summary>
        public static string CalculateAccessTokenSeed(DateTime date)
        {
            using (SHA256 hash = SHA256.Create())
            {
                byte[] dateBytes = Encoding.Unicode.GetBytes(date.ToString("yyyyMMdd", CultureInfo.InvariantCulture));
                return Convert.ToBase64String(hash.ComputeHash(dateBytes));
            }
        }

        /// <summary>True if the token holds one of the seeds given.</summary>
        public bool Validate(string[] accessTokenSeeds)
        {
            return Array.IndexOf(accessTokenSeeds, AccessToken) >= 0;
        }
    }

    /// <summary>The token type GetServerState takes; it is checked like any WebServiceToken.</summary>
    public class WebServiceAccessToken : WebServiceToken
    {
    }
}
