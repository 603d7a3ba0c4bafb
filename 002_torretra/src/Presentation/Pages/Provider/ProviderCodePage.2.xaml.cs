using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Provider;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Provider
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderCodePage : ContentPage
    {
	    public ProviderCodePage ()
	    {
            InitializeComponent();
        }
    }
}
