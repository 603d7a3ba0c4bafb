/*
 * Builds the station detail page, which Shell navigation fills by copying the StationId query
 * parameter into the StationId property.
 */
using torretra.Presentation.ViewModels;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverageAttribute]
    [QueryProperty(nameof(StationId), nameof(StationId))]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StationDetailPage : ContentPage
    {
        public StationDetailPage()
        {
            // Loads the compiled XAML layout; named elements of the page stay null until this call
            // runs.
            InitializeComponent();
        }
    }
}
