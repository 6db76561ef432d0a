using System;
using System.Net;

namespace FenvoBex.TruNav.Client
{
    /// <summary>
    /// A WebClient that can ask the server for the file only if it changed after a given time
    /// (If-Modified-Since); an unchanged file comes back as HTTP 304 Not Modified.
    /// </summary>
    public class WebClientEx : WebClient
    {
        /// <summary>
        /// Sent as If-Modified-Since when set and later than DateTime.MinValue.
        /// </summary>
        public DateTime? IfModifiedSince { get; set; }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            var httpRequest = request as HttpWebRequest;
            if (httpRequest != null && IfModifiedSince.HasValue && IfModifiedSince.Value > DateTime.MinValue)
            {
                httpRequest.IfModifiedSince = IfModifiedSince.Value;
            }
            return request;
        }
    }
}
