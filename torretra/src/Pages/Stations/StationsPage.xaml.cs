/*
 * Code-behind for the station list page. The constructor stores the injected view model and
 * services and makes the view model the binding source. Each time the page appears, the view model
 * is initialized. Tapping a station first shows a localized loading popup, then navigates to the
 * detail page with that station's Id.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Autofac;
using Autofac.Core;
using torretra.Framework.Navigation;
using torretra.Pages.Stations.StationDetail;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Stations
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StationsPage
    {
        private readonly StationsViewModel _ViewModel;
        private readonly INavigationService _NavigationService;
        private readonly IPopUpService _PopUpService;
        private readonly ILocalizationService _LocalizationService;

        public StationsPage(StationsViewModel ViewModel, INavigationService NavigationService,
            IPopUpService PopUpService, ILocalizationService LocalizationService)
        {
            _ViewModel = ViewModel;
            _NavigationService = NavigationService;
            _PopUpService = PopUpService;
            _LocalizationService = LocalizationService;

            // Set before InitializeComponent, so the XAML bindings have their source as soon as
            // they are created.
            BindingContext = _ViewModel;

            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, including when returning from the detail page, not only
            // the first time.
            await _ViewModel.InitViewModel();
        }

        private async void ListView_OnItemTapped(object Sender, ItemTappedEventArgs E)
        {
            await _PopUpService.PushLoadingScreenAsync(_LocalizationService.StationPagePopupLoadingStationDetails, null);
            // The cast expects every item in AllStations to be a StationModel, as the item
            // template's DataType declares.
            var TappedItem = (StationModel) E.Item;
            // A TypedParameter supplies the constructor argument whose type is Guid, so the detail
            // page receives the Id when it is resolved.
            await _NavigationService.NavigateToAsync<StationDetailPage>(new Parameter[] { new TypedParameter(typeof(Guid), TappedItem.Id) });
        }
    }
}
