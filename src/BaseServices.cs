using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;

namespace IntegrationService
{
    /// <summary>
    /// Sends one request to a downstream service and returns the reply body as text. A reply whose
    /// status is not a success throws, so each caller's own catch decides what it returns.
    /// </summary>
    public class BaseServices
    {
        private static readonly HttpClient client = new HttpClient();

        public string Post(string url, string data, string route)
        {
            return Post(url, data, route, null);
        }

        /// <summary>
        /// Posts data as JSON to url + route. headers are the caller's incoming request headers,
        /// copied onto the outgoing request all but Host, which the outgoing URL sets; null means none.
        /// </summary>
        public string Post(string url, string data, string route, IEnumerable<KeyValuePair<string, IEnumerable<string>>> headers)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, url + route);
            request.Content = new StringContent(data, Encoding.UTF8, "application/json");
            if (headers != null)
            {
                foreach (var header in headers)
                {
                    if (string.Equals(header.Key, "Host", StringComparison.OrdinalIgnoreCase)) continue;
                    request.Headers.TryAddWithoutValidation(header.Key, header.Value);
                }
            }
            return Send(request);
        }

        /// <summary>
        /// Gets url + route; a GET carries no body, so data is not sent.
        /// </summary>
        public string Get(string url, string data, string route)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, url + route));
        }

        public string McheckMSGET(string fullUrl)
        {
            return Send(new HttpRequestMessage(HttpMethod.Get, fullUrl));
        }

        public string PostForMcheckMS(string url, string data, string route)
        {
            return Post(url, data, route);
        }

        private static string Send(HttpRequestMessage request)
        {
            using (request)
            using (var response = client.SendAsync(request).GetAwaiter().GetResult())
            {
                response.EnsureSuccessStatusCode();
                return response.Content.ReadAsStringAsync().GetAwaiter().GetResult();
            }
        }
    }
}
