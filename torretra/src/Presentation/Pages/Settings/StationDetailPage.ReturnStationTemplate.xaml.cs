/*
 * Gives the partial StationDetailPage a private method that builds the page from its XAML markup
 * at runtime.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using torretra.Presentation.ViewModels.Settings;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [QueryProperty(nameof(StationId), nameof(StationId))]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StationDetailPage : ContentPage
    {
        private void __InitComponentRuntime()
        {
            // The type argument selects which XAML resource gets loaded into this instance.
            this.LoadFromXaml(typeof(StationDetailPage));
        }
    }
}
