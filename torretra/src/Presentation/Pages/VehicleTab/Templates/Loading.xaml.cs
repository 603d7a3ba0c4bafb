/*
 * Code-behind for a StackLayout whose content is declared in XAML compiled at build time.
 */
namespace torretra.Presentation.Pages.VehicleTab.Templates
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class Loading : global::Xamarin.Forms.StackLayout
    {
        public Loading()
        {
            // Builds the child views declared in the XAML; without this call the layout stays
            // empty.
            this.InitializeComponent();
        }
    }
}
