/*
 * Reads JSON booleans leniently and writes them back as plain JSON booleans; it handles only bool,
 * not nullable bool.
 */
using System;
using Newtonsoft.Json;

namespace torretra.Framework.Json
{
    public class BooleanJsonConverter : JsonConverter
    {
        public override bool CanConvert(Type ObjectType)
        {
            return ObjectType == typeof(bool);
        }

        public override object ReadJson(JsonReader Reader, Type ObjectType, object ExistingValue, JsonSerializer Serializer)
        {
            // The token value is turned into text, lowercased and trimmed, so JSON true, " Yes "
            // and the number 1 all give true.
            switch (Reader.Value?.ToString().ToLower().Trim())
            {
                case "true":
                case "yes":
                case "y":
                case "1":
                    return true;
                case "false":
                case "no":
                case "n":
                case "0":
                    return false;
                default:
                    // Anything unrecognised, including a null token value, goes to a fresh
                    // serializer with default settings, so the caller's settings and converters
                    // don't apply.
                    var DefaultSerializer = new JsonSerializer();
                    return DefaultSerializer.Deserialize(Reader, ObjectType);
            }
        }

        public override void WriteJson(JsonWriter Writer, object Value, JsonSerializer Serializer)
        {
            Writer.WriteValue((bool) Value);
        }
    }
}
