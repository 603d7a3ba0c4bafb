/*
 * Hosts the tariff selection popup. The constructor builds a SelectTariffViewModel from the
 * injected services and optional start time, binds it to the compiled markup, and keeps the
 * caller's callback. The view model is reloaded each time the page appears. Tapping a row hands
 * that row's tariff to the callback, but only when the tariff is marked affordable.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.CreateRent.SelectTariff
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectTariffPage
    {
        /// <summary>
        /// Called with the chosen tariff. The page does not close itself after calling it.
        /// </summary>
        private readonly SelectTariffCallback _SelectTariffCallback;
        private readonly SelectTariffViewModel _ViewModel;

        public SelectTariffPage(SelectTariffCallback SelectTariffCallback,
                                ISettingsService SettingsService,
                                ITariffService TariffService,
                                IAlertService AlertService,
                                ILocalizationService LocalizationService,
                                IPopUpService PopUpService,
                                IEssentialsService EssentialsService,
                                IHelperService HelperService,
                                DateTime? StartDateTime)
        {
            _SelectTariffCallback = SelectTariffCallback;
            _ViewModel = new SelectTariffViewModel(SettingsService,
                                                   TariffService,
                                                   AlertService,
                                                   LocalizationService,
                                                   PopUpService,
                                                   EssentialsService,
                                                   HelperService,
                                                   StartDateTime);
            InitializeComponent();
            // Set after InitializeComponent so the markup's bindings resolve against this view
            // model.
            BindingContext = _ViewModel;
        }

        private void ListView_OnItemTapped(object Sender, ItemTappedEventArgs E)
        {
            // Each list item is a SelectTariffListViewModel row, and the tariff itself is read
            // from the row's _Tariff.
            var Item = (SelectTariffListViewModel)E.Item;

            // Tariffs whose Affordable value lacks "1" stay listed, but tapping them does nothing,
            // so the callback only receives affordable tariffs.
            if (!Item._Tariff.Affordable.Contains("1"))
            {
                return;
            }

            _SelectTariffCallback(Item._Tariff);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so it does not dismiss the popup.
            return true;
        }

        protected override async void OnAppearing()
        {
            // Runs on every appearance, so the tariff data reloads each time the popup is shown.
            await _ViewModel.InitViewModel();
        }
    }
}
