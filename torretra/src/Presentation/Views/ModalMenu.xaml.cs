/*
 * A popup page that shows one booking's details from a MenuModel and turns a tap on a menu entry
 * into a MenuAction for subscribers. OnAppearing fills the labels from the model and builds a
 * tariff summary using localized text. OnTapped closes the popup first and then raises
 * OnItemPressed with the chosen action. IsEqualTo lets callers compare this page with a model. The
 * animation, back-button and background-click overrides only call the base class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using torretra.Services.Localization;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace torretra.Presentation.Views
{
    [ExcludeFromCodeCoverage]
    public partial class ModalMenu : PopupPage
    {
        private readonly MenuModel _Model;
        private readonly ILocalizationService _LocalizationService;

        public event EventHandlerMenuTapped OnItemPressed;

        public ModalMenu(MenuModel Model, ILocalizationService LocalizationService)
        {
            InitializeComponent();

            _Model = Model;
            _LocalizationService = LocalizationService;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            Flex.HeightRequest = 150;

            // The return location and destination icon are set only when return and start
            // locations differ; otherwise those controls are left untouched.
            if (_Model.StartLocation != _Model.ReturnLocation)
            {
                ReturnLocationLabel.Text = _Model.ReturnLocation;
                RouteDestinationIcon.IsVisible = true;
            }
            
            SingleLocationLabel.Text = _Model.StartLocation;
            StartLocationLabel.Text = _Model.StartLocation;
            StartTimeLabel.Text = _Model.StartTime;
            ReturnTimeLabel.Text = _Model.ReturnTime;

            // The summary always begins with the tariff name, then optionally the credits text and
            // the tariff type, joined with " | ", e.g. "Tariff: Basic | 5 Credits | Hourly".
            List<string> TariffInfosList = new List<string>() { _LocalizationService.GlobalTariff + ": " + _Model.TariffName };

            if(_Model.ProviderHasPaidTariffs)
            {
                // Credits is a string parsed as an integer: above zero shows the number with the
                // credits word, zero or below shows the free-tariff text; int.Parse throws on null
                // or non-numeric input.
                TariffInfosList.Add(int.Parse((_Model.Credits)) > 0 ? _Model.Credits + " " + _LocalizationService.GlobalCredits : _LocalizationService.CreditsTariffsLabelTariffForFree);
            }

            if (!string.IsNullOrEmpty(_Model.TariffType))
            {
                TariffInfosList.Add(_Model.TariffType);
            }

            TariffInfos.Text = string.Join(" | ", TariffInfosList);

            if (_Model.IsSecureHub)
            {
                SecureHubIcon.IsVisible = true;
            }

            BookingNumberLabel.Text = _Model.BookingNumber;
        }
        
        /// <summary>
        /// Two menus count as equal when both booking number and tariff name match by ordinal
        /// string equality; every other model field is ignored.
        /// </summary>
        public bool IsEqualTo(MenuModel Menu)
        {
            return _Model.BookingNumber == Menu.BookingNumber && _Model.TariffName == Menu.TariffName;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }

        protected override void OnAppearingAnimationBegin()
        {
            base.OnAppearingAnimationBegin();
        }

        protected override void OnAppearingAnimationEnd()
        {
            base.OnAppearingAnimationEnd();
        }

        protected override void OnDisappearingAnimationBegin()
        {
            base.OnDisappearingAnimationBegin();
        }

        protected override void OnDisappearingAnimationEnd()
        {
            base.OnDisappearingAnimationEnd();
        }

        protected override Task OnAppearingAnimationBeginAsync()
        {
            return base.OnAppearingAnimationBeginAsync();
        }

        protected override Task OnAppearingAnimationEndAsync()
        {
            return base.OnAppearingAnimationEndAsync();
        }

        protected override Task OnDisappearingAnimationBeginAsync()
        {
            return base.OnDisappearingAnimationBeginAsync();
        }

        protected override Task OnDisappearingAnimationEndAsync()
        {
            return base.OnDisappearingAnimationEndAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            return base.OnBackButtonPressed();
        }

        protected override bool OnBackgroundClicked()
        {
            return base.OnBackgroundClicked();
        }

        private async void OnTapped(object Sender, EventArgs E)
        {
            // The tap gesture's parameter must be a boxed int whose value maps to a MenuAction;
            // any other type throws here, outside the try block.
            int Id = (int)((TappedEventArgs)E).Parameter;

            MenuAction Action = (MenuAction)Id;

            try
            {
                // The popup is removed before the event fires, so handlers run after it has
                // closed; an exception from the pop or from a handler is caught and discarded by
                // the empty catch.
                await PopupNavigation.Instance.PopAsync(true);

                OnItemPressed?.Invoke(Sender, new MenuTappedEventArgs(Action));
            }
            catch (Exception)
            {
            }
        }
    }
}
