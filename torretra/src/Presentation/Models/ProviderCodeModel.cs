/*
 * Pairs an app configuration, whose logo URL, title and legal information start as empty strings,
 * with a list of provider configurations that starts empty.
 */
using System.Collections.Generic;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class ProviderCodeModel
    {
        public ManagerAppConfig AppConfig { get; set; } = new()
        {
            AppLogoUrl = string.Empty,
            Title = string.Empty,
            LegalInformation = string.Empty
        };

        public List<ProviderConfig> ProviderConfigList { get; set; } = new();
    }
}
