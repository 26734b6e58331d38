using System.Collections.Generic;
using System.Net.Http;

namespace CreditManagement.Tests
{
    /// <summary>
    /// The site as ./run.sh start serves it.
    /// </summary>
    static class Site
    {
        static readonly HttpClient client = new HttpClient { BaseAddress = new System.Uri("http://127.0.0.1:8090/") };

        public static string Get(string path)
        {
            return client.GetStringAsync(path).Result;
        }
    }
}
