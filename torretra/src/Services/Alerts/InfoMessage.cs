/*
 * Holds an info message's title, text and severity, set once in the constructor, which
 * AlertService.ShowInfo copies into app resources.
 */
namespace torretra.Services.Alerts
{
    public class InfoMessage
    {
        public readonly string Title;
        public readonly string Message;
        public readonly InfoType Type;

        public InfoMessage(string Title, string Message, InfoType Type)
        {
            this.Title = Title;
            this.Message = Message;
            this.Type = Type;
        }
    }
}
