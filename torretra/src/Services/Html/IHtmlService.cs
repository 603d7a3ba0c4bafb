/*
 * Wraps the given content in a default HTML page string.
 */
namespace torretra.Services.Html
{
    public interface IHtmlService
    {
        string DefaultHtmlPage(string Content);
    }
}
