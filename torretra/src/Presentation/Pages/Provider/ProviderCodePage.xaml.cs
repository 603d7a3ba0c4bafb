/*
 * Code-behind for a page whose layout is compiled from its XAML file at build time; it holds one
 * named input control.
 */
namespace torretra.Presentation.Pages.Provider {

    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    [global::Xamarin.Forms.Xaml.XamlFilePathAttribute("Presentation/Pages/Provider/ProviderCodePage.xaml")]
    [global::Xamarin.Forms.Xaml.XamlCompilationAttribute(global::Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class ProviderCodePage : global::Xamarin.Forms.ContentPage {
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
        private global::torretra.Presentation.Views.InputWithIcon PwEntry;

        public ProviderCodePage() {
            // Call this before reading PwEntry, because loading the XAML is what sets that field.
            this.InitializeComponent();
        }
    }
}
