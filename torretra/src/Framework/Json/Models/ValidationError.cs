/*
 * Pairs a field name with its validation message.
 */
namespace torretra.Framework.Json.Models
{
    public class ValidationError
    {
        public string Field;
        public string Message;
    }
}
