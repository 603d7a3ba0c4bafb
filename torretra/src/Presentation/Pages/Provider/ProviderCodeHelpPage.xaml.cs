/*
 * Code-behind that only builds the page from its compiled XAML, where bindings and view-model
 * wiring are declared.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Provider
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProviderCodeHelpPage : ContentPage
    {
        public ProviderCodeHelpPage()
        {
            // Loads the XAML-defined controls, behaviors and bindings.
            InitializeComponent();
        }
    }
}
