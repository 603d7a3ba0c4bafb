#pragma warning disable

namespace torretra.Presentation.Pages.Rental.DamageReport {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    
    
    [Xamarin.Forms.Xaml.XamlFilePathAttribute("Presentation/Pages/Rental/DamageReport/DamageReportPage.xaml")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    [Xamarin.Forms.Xaml.XamlCompilationAttribute(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class DamageReportPage : global::Xamarin.Forms.ContentPage {
    }
}
