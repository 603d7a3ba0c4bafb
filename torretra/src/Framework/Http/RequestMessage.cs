using System.Collections.Generic;
using System.Net.Http;

namespace torretra.Framework.Http
{
    /// <summary>
    /// One request to send through IHttpClient: method, address, a text body (Content, or the
    /// serialized Payload), an optional prepared body such as a multipart form, and extra headers.
    /// </summary>
    public class RequestMessage
    {
        public HttpMethod Method { get; }
        public string Url { get; }
        public string Content { get; set; }
        public HttpContent HttpContent { get; }
        public Dictionary<string, string> Headers { get; }
        public object Payload { get; set; }

        public RequestMessage(HttpMethod Method, string Url, string Content = "", HttpContent HttpContent = null,
            Dictionary<string, string> Headers = null)
        {
            this.Method = Method;
            this.Url = Url;
            this.Content = Content;
            this.HttpContent = HttpContent;
            this.Headers = Headers;
        }
    }
}
