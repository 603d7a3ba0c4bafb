/*
 * Declares a model class with no members, so it carries no data.
 */
namespace torretra.Presentation.Models
{
    public class LoginModel
    {
    }
}
