/*
 * Response wrapper that adds a typed Model to the status, content and headers kept by
 * ResponseMessage.
 */
using System.Net;
using System.Net.Http.Headers;

namespace torretra.Framework.Http
{
    public class GenericResponseMessage<T> : ResponseMessage where T : new()
    {
        /// <summary>
        /// Built with T's parameterless constructor, which the new() constraint requires, so Model
        /// holds an object before any caller assigns one.
        /// </summary>
        public T Model { get; set; } = new T();

        public GenericResponseMessage(bool IsSuccessStatusCode, HttpStatusCode StatusCode, string Content, HttpHeaders HttpHeaders)
            : base(IsSuccessStatusCode, StatusCode, Content, HttpHeaders)
        {
        }
    }
}
