using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Rental.DamageReport;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.DamageReport
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DamageReportPage : ContentPage
    {
    }
}
