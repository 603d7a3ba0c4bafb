/*
 * Stand-in for Xamarin.CommunityToolkit: maps the toolkit's XAML namespace onto the namespaces that
 * the app's XAML takes elements from, and gives the namespaces that the app only imports with a
 * `using` one type each, so that those directives resolve.
 */
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Behaviors")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Converters")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.Effects")]
[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.UI.Views")]

namespace Xamarin.CommunityToolkit.Extensions
{
    internal static class NamespaceAnchor { }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    internal static class NamespaceAnchor { }
}

namespace Xamarin.CommunityToolkit.UI.Views.Options
{
    internal static class NamespaceAnchor { }
}
