using System.Net;
using System.Text;

namespace auto_out_print.utils
{
    /// <summary>
    /// Posts JSON to the web service.
    /// </summary>
    class HttpUtil
    {
        /// <summary>
        /// Posts postData as UTF-8 JSON to url and returns the response body.
        /// </summary>
        public static string sendPostUrl(string url, string postData)
        {
            using (WebClient client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                client.Headers[HttpRequestHeader.ContentType] = "application/json";
                return client.UploadString(url, postData);
            }
        }
    }
}
