/*
 * Defines a ContentPage whose compiled XAML is loaded by its constructor, with StationId set from
 * the Shell navigation query parameter of the same name.
 */
using System.Diagnostics.CodeAnalysis;
using Essential.Interfaces.Abstractions;
using Torretra.Domain.Common.Constants;
using torretra.Presentation.Universal.Abstraction;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [QueryProperty(nameof(StationId), nameof(StationId))]
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StationDetailPage : ContentPage
    {
        public StationDetailPage()
        {
            // Builds the page's element tree from the compiled XAML, so named elements can be used
            // only after this call.
            InitializeComponent();
        }
    }
}
