/*
 * JSON serialization contract, with a dedicated method that turns an error body into a list of
 * ValidationError.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Framework.Json
{
    public interface IJsonParser
    {
        string SerializeObject(object ObjectToSerialize);
        T DeserializeObject<T>(string JsonString);
        List<ValidationError> DeserializeValidationErrorToList(string JsonString);
    }
}
