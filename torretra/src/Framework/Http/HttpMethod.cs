/*
 * Request kinds for the app's HTTP client, including a multipart POST.
 */
using System.Net.Http;

namespace torretra.Framework.Http
{
    public enum HttpMethod
    {
        Get,
        Post,
        Put,
        Delete,
        PostMultipart
    }
}
