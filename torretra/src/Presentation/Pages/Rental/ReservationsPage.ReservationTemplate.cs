/*
 * Builds the reservation list's item template in code. Each item stacks a tariff label, departure
 * and arrival rows, a vehicle row and a tappable cancel row. Every label takes its skeleton busy
 * state from ShowSkeleton on the nearest ancestor binding context of type ReservationsViewModel.
 * Tapping the cancel row sends the item's Id to that view model's CancelReservationCommand.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Framework.Localization;
using torretra.Presentation.ViewModels.Rental;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using SkeletonView = Xamarin.Forms.Skeleton.Skeleton;
using ViewsLabel = torretra.Presentation.Views.Label;

namespace torretra.Presentation.Pages.Rental;

public partial class ReservationsPage : ContentPage
{
    private DataTemplate CreateReservationTemplate()
    {
        // The factory runs once per list item, so every helper called inside it builds fresh views
        // for that item.
        return new DataTemplate(() =>
        {
            var layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.StartAndExpand,
                Margin = new Thickness(0, 0, 0, 17)
            };

            var tariffLabel = new ViewsLabel
            {
                HorizontalOptions = LayoutOptions.Start,
                Margin = new Thickness(0, 0, 0, 5)
            };
            // The skeleton binding reaches the page view model through a relative source, while
            // the plain path here resolves against the reservation item.
            tariffLabel.SetBinding(ViewsLabel.IsBusyProperty, CreateSkeletonBinding());
            tariffLabel.SetBinding(ViewsLabel.TextProperty, "Tariff.Type");
            layout.Children.Add(tariffLabel);

            layout.Children.Add(CreateInfoRow("MapPin", "DepartureStation.Name"));

            var arrivalRow = CreateInfoRow("MapPin", "ArrivalStation.Name");
            arrivalRow.Padding = new Thickness(0, 2);
            layout.Children.Add(arrivalRow);

            layout.Children.Add(CreateInfoRow("Bicycle", "VehicleType.Name"));

            var cancelRow = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Margin = new Thickness(0, 5, 0, 0)
            };

            var cancelTap = new TapGestureRecognizer();
            cancelTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, "Id");
            // Only the parameter comes from the item; the command is looked up on the ancestor
            // view model.
            cancelTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("CancelReservationCommand", source: CreateViewModelSource()));
            cancelRow.GestureRecognizers.Add(cancelTap);

            var cancelIcon = CreateSkeletonLabel("ContentPageIcons");
            cancelIcon.WidthRequest = 30;
            cancelIcon.Padding = new Thickness(10, 0, 5, 0);
            cancelIcon.Text = (string)FindResource("MinusCircle");
            cancelRow.Children.Add(cancelIcon);

            var cancelText = CreateSkeletonLabel("Link");
            cancelText.HorizontalOptions = LayoutOptions.Start;
            // The localized text is resolved once, at build time, by calling the markup extension
            // directly with no service provider.
            cancelText.Text = (string)((IMarkupExtension)new LocalizeXamlExtension { Text = "Global_Reverse_Reservation" }).ProvideValue(null);
            cancelRow.Children.Add(cancelText);

            layout.Children.Add(cancelRow);

            return layout;
        });
    }

    /// <summary>
    /// For example, ("Bicycle", "VehicleType.Name") shows the glyph stored under the resource key
    /// "Bicycle" next to the item's vehicle type name.
    /// </summary>
    private StackLayout CreateInfoRow(string iconKey, string textPath)
    {
        var row = new StackLayout { Orientation = StackOrientation.Horizontal };

        var icon = CreateSkeletonLabel("ContentPageIcons");
        icon.Text = (string)FindResource(iconKey);
        row.Children.Add(icon);

        var text = CreateSkeletonLabel("ContentPageLabel");
        text.SetBinding(Label.TextProperty, textPath);
        row.Children.Add(text);

        return row;
    }

    private Label CreateSkeletonLabel(string styleKey)
    {
        var label = new Label();
        // This colour fills the label while the skeleton IsBusy value is true.
        label.SetValue(SkeletonView.BackgroundColorProperty, (Color)FindResource("SkeletonGray"));
        label.SetBinding(SkeletonView.IsBusyProperty, CreateSkeletonBinding());
        // A dynamic resource lets style replacements in the resources reach already built labels.
        label.SetDynamicResource(VisualElement.StyleProperty, styleKey);
        return label;
    }

    private static Binding CreateSkeletonBinding()
    {
        return new Binding("ShowSkeleton", source: CreateViewModelSource());
    }

    private static RelativeBindingSource CreateViewModelSource()
    {
        return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ReservationsViewModel));
    }

    private object FindResource(string key)
    {
        // Page resources shadow application ones. A key missing from both makes the application
        // dictionary's indexer throw.
        if (Resources != null && Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        return Application.Current.Resources[key];
    }
}
