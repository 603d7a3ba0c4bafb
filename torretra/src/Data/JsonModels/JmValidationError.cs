/*
 * Field name and validation message; public fields bind to JSON keys by name, case-insensitively.
 */
namespace torretra.Data.JsonModels
{
    public class JmValidationError
    {
        public string Field;
        public string Message;
    }
}
