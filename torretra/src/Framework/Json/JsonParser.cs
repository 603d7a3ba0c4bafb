using System.Collections.Generic;
using Newtonsoft.Json;
using torretra.Framework.Json.Models;

namespace torretra.Framework.Json
{
    /// <summary>
    /// Newtonsoft based parser. A body that cannot be read gives null instead of an exception;
    /// booleans are read with BooleanJsonConverter.
    /// </summary>
    public class JsonParser : IJsonParser
    {
        public string SerializeObject(object ObjectToSerialize)
        {
            return ObjectToSerialize == null ? null : JsonConvert.SerializeObject(ObjectToSerialize);
        }

        public T DeserializeObject<T>(string JsonString)
        {
            try
            {
                return JsonConvert.DeserializeObject<T>(JsonString, new BooleanJsonConverter());
            }
            catch (JsonException)
            {
                return default;
            }
        }

        public List<ValidationError> DeserializeValidationErrorToList(string JsonString)
        {
            return DeserializeObject<List<ValidationError>>(JsonString);
        }
    }
}
