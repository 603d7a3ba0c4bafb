using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Services.Localization.Resx;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Framework.Localization
{
    /// <summary>
    /// {i18N:LocalizeXaml Text=Key}: the text of Key in the Localized resources, in the culture they are set to.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ContentProperty(nameof(Text))]
    public class LocalizeXamlExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider ServiceProvider)
        {
            return Localized.ResourceManager.GetString(Text, Localized.Culture);
        }
    }
}
