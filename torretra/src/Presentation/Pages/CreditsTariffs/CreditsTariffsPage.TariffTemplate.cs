/*
 * Builds a view in code that stacks a divider above a TariffItem. Most of the item's properties
 * bind to whatever binding context the layout receives. ShowCircles and IsBusy instead bind to the
 * nearest ancestor CreditsTariffsViewModel, so one page-level setting drives every item built from
 * this view.
 */
using torretra.Presentation.ViewModels.CreditsTariffs;
using torretra.Presentation.Views;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.CreditsTariffs
{
    /// <summary>
    /// Interaction logic for CreditsTariffsPage.xaml
    /// </summary>
    public partial class CreditsTariffsPage : ContentPage
    {
        /// <summary>
        /// Creates a fresh layout, divider and TariffItem on every call, so views built from it
        /// never share instances.
        /// </summary>
        private View LoadTariffTemplate()
        {
            var layout = new StackLayout { Orientation = StackOrientation.Vertical };

            // Uses the BaseDivider style from the page's own resources when present, otherwise
            // falls back to the application-wide resource dictionary.
            var divider = new BoxView
            {
                Style = (Style)(Resources.TryGetValue("BaseDivider", out var dividerStyle)
                    ? dividerStyle
                    : Application.Current.Resources["BaseDivider"])
            };
            layout.Children.Add(divider);

            var tariffItem = new TariffItem { Padding = new Thickness(35, 23, 35, 22) };
            // ShowCircles lives on the page's view model, not on the item's context, so the
            // binding searches up the tree for that view model type.
            tariffItem.SetBinding(TariffItem.ShowCirclesProperty, new Binding("ShowCircles",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CreditsTariffsViewModel))));
            // These paths resolve against the layout's inherited binding context, so that object
            // must expose Type, Name, Credits, Affordable, AvailabilityText and
            // ProviderHasPriceMultiplier.
            tariffItem.SetBinding(TariffItem.TypeProperty, new Binding("Type"));
            tariffItem.SetBinding(TariffItem.NameProperty, new Binding("Name"));
            tariffItem.SetBinding(TariffItem.CreditsProperty, new Binding("Credits"));
            tariffItem.SetBinding(TariffItem.AffordableProperty, new Binding("Affordable"));
            tariffItem.SetBinding(TariffItem.AvailabilityTextProperty, new Binding("AvailabilityText"));
            tariffItem.SetBinding(TariffItem.ProviderHasPriceMultiplierProperty, new Binding("ProviderHasPriceMultiplier"));
            // IsBusy follows the view model's ShowSkeleton, so every item shows its busy state
            // while that page-level flag is set.
            tariffItem.SetBinding(TariffItem.IsBusyProperty, new Binding("ShowSkeleton",
                source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(CreditsTariffsViewModel))));
            layout.Children.Add(tariffItem);

            return layout;
        }
    }
}
