/*
 * Result of an HTTP call: status, body text and headers, plus a parsed error message, a validation
 * message and the raw validation errors. HasError and HasMessage are read-only flags.
 */
using torretra.Framework.Json.Models;
using torretra.Services.Alerts;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;

namespace torretra.Framework.Http
{
    public interface IResponseMessage
    {
        bool IsSuccessStatusCode { get; set; }
        HttpStatusCode StatusCode { get; set; }
        string Content { get; set; }
        HttpHeaders HttpHeaders { get; set; }
        InfoMessage ErrorMessage { get; set; }
        InfoMessage ValidateMessage { get; set; }
        List<ValidationError> RawValidation { get; set; }

        bool HasError { get; }
        bool HasMessage { get; }
    }
}
