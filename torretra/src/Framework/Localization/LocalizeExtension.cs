using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;

namespace torretra.Framework.Localization
{
    /// <summary>
    /// {i18N:Localize Key}: the same text as LocalizeXaml, with the key as the content.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [ContentProperty(nameof(Text))]
    public class LocalizeExtension : LocalizeXamlExtension
    {
    }
}
