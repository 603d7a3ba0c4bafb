/*
 * Code-behind for a compiled-XAML StackLayout, whose constructor only builds the markup-declared
 * content.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.VehicleTab.Templates.SecureHub
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ActivateLock : StackLayout
    {
        public ActivateLock()
        {
            // Creates the children declared in the paired XAML; without it the layout stays empty.
            InitializeComponent();
        }
    }
}
