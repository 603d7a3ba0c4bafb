/*
 * Passes the station id from the navigation query to the view model, then has the view model load
 * once the page reports it is loaded.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
  [ExcludeFromCodeCoverage]
  [QueryProperty("StationId", "StationId")]
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class StationDetailPage : ContentPage
  {
    /// <summary>
    /// The id is URL-unescaped before parsing. A null value becomes an empty string, which
    /// Guid.Parse rejects with a FormatException.
    /// </summary>
    public string StationId { set => ((StationDetailViewModel)BindingContext).StationId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty)); }

    public StationDetailPage()
    {
      InitializeComponent();
      // This must come after InitializeComponent, which creates ReturnStations.
      ReturnStations.HeaderTemplate = new DataTemplate(CreateStationDetailsView);
    }

    private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
    {
      await ((StationDetailViewModel)BindingContext).OnAppearing();
    }
  }
}
