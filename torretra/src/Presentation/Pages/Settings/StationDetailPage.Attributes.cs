using torretra.Presentation.ViewModels.Settings;
using System.Diagnostics.CodeAnalysis;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
	[QueryProperty("StationId", "StationId")]
	[ExcludeFromCodeCoverage]
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StationDetailPage : ContentPage
    {
    }
}
