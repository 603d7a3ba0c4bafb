/*
 * Code-behind for a StackLayout whose content is declared in XAML, compiled at build time instead
 * of parsed at runtime.
 */
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.VehicleTab.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Rent : global::Xamarin.Forms.StackLayout
    {
        public Rent()
        {
            // Builds the children declared in the XAML; any named elements stay null until this
            // runs.
            InitializeComponent();
        }
    }
}
