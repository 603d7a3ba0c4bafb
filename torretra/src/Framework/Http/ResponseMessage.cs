using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using torretra.Framework.Json.Models;
using torretra.Services.Alerts;

namespace torretra.Framework.Http
{
    public class ResponseMessage : IResponseMessage
    {
        public bool IsSuccessStatusCode { get; set; }
        public HttpStatusCode StatusCode { get; set; }
        public string Content { get; set; }
        public HttpHeaders HttpHeaders { get; set; }
        public InfoMessage ErrorMessage { get; set; }
        public InfoMessage ValidateMessage { get; set; }
        public List<ValidationError> RawValidation { get; set; }

        public bool HasError => ErrorMessage != null;
        public bool HasMessage => ErrorMessage != null || ValidateMessage != null;

        public ResponseMessage(bool IsSuccessStatusCode, HttpStatusCode StatusCode, string Content, HttpHeaders HttpHeaders)
        {
            this.IsSuccessStatusCode = IsSuccessStatusCode;
            this.StatusCode = StatusCode;
            this.Content = Content;
            this.HttpHeaders = HttpHeaders;
        }
    }
}
