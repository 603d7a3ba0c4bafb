/*
 * Gives the page, whose XAML is compiled at build time, a parameterless constructor that only
 * loads its markup.
 */
using torretra.Presentation.Utils;
using torretra.Presentation.ViewModels.Provider;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Provider
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderCodePage : ContentPage
    {
        public ProviderCodePage()
        {
            // Builds the controls declared in the page's XAML; fields for named elements stay null
            // until this runs.
            InitializeComponent();
        }
    }
}
