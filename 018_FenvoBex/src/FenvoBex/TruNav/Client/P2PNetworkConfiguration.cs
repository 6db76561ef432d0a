/*
 * Requests P2P certificate data over HTTP and writes selected dictionary entries to files in a
 * folder. RetrieveP2PCertificates builds the request URL from the SIDs and MAC address, adds a
 * fixed header, and reads the response body as text. SaveCertificateFiles matches each data key
 * against a fixed key-to-file-name table and writes the values it finds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
namespace FenvoBex.TruNav.Client
{
    class P2PNetworkConfiguration
    {
        /// <summary>
        /// Being async void, callers cannot await this method or observe when it completes.
        /// </summary>
        public async void RetrieveP2PCertificates(string SIDs, string macAddress)
        {
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // SIDs fills format placeholder {0} of Strings.P2PNUrl and macAddress fills
                    // {1}.
                    string url = string.Format(Strings.P2PNUrl, SIDs, macAddress);
                    client.DefaultRequestHeaders.Add(Strings.PhoenixHeaderKeyName, Strings.PhoenixHeaderKeyValue);
                    HttpResponseMessage response = await client.GetAsync(url);
                    // A non-2xx status throws here, which sends control to the catch below.
                    response.EnsureSuccessStatusCode();
                    string responseBody = await response.Content.ReadAsStringAsync();
                }
            }
            catch (Exception)
            {
            }
        }
        private void SaveCertificateFiles(Dictionary<string, object> data, string folderPath)
        {
            Dictionary<string, string> fileMapping = new Dictionary<string, string>
                                                    {
                                                        { Strings.RootCaKey, Strings.PrivateRootCertificateName },
                                                        { Strings.Tls3ServerCertificate, Strings.Dot2FormattedCertificateName },
                                                        { Strings.Tls3ServerKey, Strings.DERFormattedCertificateName },
                                                        { Strings.Dot2SigningCertificate, Strings.Tls3ServerPrivateKeyName }
                                                    };

            foreach (var item in data)
            {
                // Keys missing from the mapping are skipped, so at most four files are written.
                if (fileMapping.TryGetValue(item.Key, out string fileName))
                {
                    // A null value produces an empty file; WriteAllText creates or overwrites the
                    // file, and folderPath must already exist.
                    File.WriteAllText(Path.Combine(folderPath, fileName), (item.Value?.ToString() ?? string.Empty));
                }
            }
        }
    }
}
