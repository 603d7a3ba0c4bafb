/*
 * Holds a provider's name and logo URL, both empty by default.
 */
namespace torretra.Presentation.Models
{
    public class ProviderConfigModel
    {
        public string Name { get; set; } = string.Empty;
        public string LogoUrl { get; set; } = string.Empty;
    }
}
