/*
 * Hands navigation query values to the page's view model, starts the view model's loading when the
 * page is loaded, and rejects selection of a tariff marked unaffordable. Every member casts
 * BindingContext to SwitchTariffViewModel, so the binding context must be that type before any
 * query value or event arrives.
 */
using torretra.Presentation.ViewModels.Rental.SwitchTariff;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.SwitchTariff
{
    [ExcludeFromCodeCoverage]
    [QueryProperty("RentalId", "RentalId")]
    [QueryProperty("CurrentRentalString", "CurrentRentalString")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SwitchTariffPage : ContentPage
    {
        public string RentalId
        {
            // The value is URL-unescaped first; a missing id becomes an empty string, which
            // Guid.Parse rejects with an exception.
            set => ((SwitchTariffViewModel)BindingContext).RentalId = Guid.Parse(Uri.UnescapeDataString(value ?? string.Empty));
        }

        public string CurrentRentalString
        {
            set => ((SwitchTariffViewModel)BindingContext).CurrentRentalString = Uri.UnescapeDataString(value ?? string.Empty);
        }

        public SwitchTariffPage()
        {
            InitializeComponent();
        }

        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            await ((SwitchTariffViewModel)BindingContext).InitViewModel();
        }

        private void SelectableItemsView_OnSelectionChanged(object Sender, SelectionChangedEventArgs E)
        {

            if (E.CurrentSelection == null)
            {
                return;
            }

            var Item = E.CurrentSelection.FirstOrDefault();

            // Only the first selected item is checked, and a tariff whose Affordable is null stays
            // selected.
            if (Item is Framework.Json.Models.Tariff TariffItem && TariffItem.Affordable != null)
            {
                if (!TariffItem.Affordable)
                {
                    TariffCollection.SelectedItems = null;
                    TariffCollection.SelectedItem = null;
                }
            }
        }
    }
}
