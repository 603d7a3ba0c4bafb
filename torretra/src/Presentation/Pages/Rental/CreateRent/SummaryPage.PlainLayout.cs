/*
 * Builds the rental summary page, binding each element by property name to the SummaryViewModel in
 * its BindingContext.
 */
using torretra.Presentation.ViewModels.Rental.CreateRent;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Effects;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.Rental.CreateRent
{
    public partial class SummaryPage : ContentPage
    {
        /// <summary>
        /// The busy indicator shares the details' grid cell and draws over them, while the button
        /// keeps the auto-height bottom row.
        /// </summary>
        private void InitializeComponent()
        {
            SetBinding(TitleProperty, nameof(SummaryViewModel.Title));

            var appearingBehavior = new EventToCommandBehavior { EventName = nameof(Appearing) };
            appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(SummaryViewModel.OnAppearingCommand));
            Behaviors.Add(appearingBehavior);

            var details = new StackLayout();
            details.Children.Add(CreateEditableRow(nameof(SummaryViewModel.StartStationName)));
            details.Children.Add(CreateEditableRow(nameof(SummaryViewModel.ReturnStationName)));

            var startTimeSeparator = new BoxView { HeightRequest = 1 };
            startTimeSeparator.SetBinding(IsVisibleProperty, nameof(SummaryViewModel.ShowStartTime));
            details.Children.Add(startTimeSeparator);

            var startTimeRow = CreateEditableRow(nameof(SummaryViewModel.StartTime));
            startTimeRow.SetBinding(IsVisibleProperty, nameof(SummaryViewModel.ShowStartTime));
            details.Children.Add(startTimeRow);

            details.Children.Add(CreateEditableRow(nameof(SummaryViewModel.TariffName)));
            details.Children.Add(CreateEditableRow(nameof(SummaryViewModel.VehicleTypeName)));

            var busyIndicator = new ActivityIndicator();
            busyIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(SummaryViewModel.IsBusy));
            busyIndicator.SetBinding(IsVisibleProperty, nameof(SummaryViewModel.IsBusy));

            var placeReservationButton = new Button();
            placeReservationButton.SetBinding(Button.CommandProperty, nameof(SummaryViewModel.PlaceReservationCommand));

            var layout = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Star },
                    new RowDefinition { Height = GridLength.Auto }
                }
            };
            layout.Children.Add(new ScrollView { Content = details }, 0, 0);
            layout.Children.Add(busyIndicator, 0, 0);
            layout.Children.Add(placeReservationButton, 0, 1);

            Content = layout;
        }

        /// <summary>
        /// Every row binds the same EditCommand; only the label's path differs.
        /// </summary>
        private static View CreateEditableRow(string valuePath)
        {
            var valueLabel = new Label();
            valueLabel.SetBinding(Label.TextProperty, valuePath);

            var row = new StackLayout { Children = { valueLabel } };
            row.SetBinding(TouchEffect.CommandProperty, nameof(SummaryViewModel.EditCommand));
            return row;
        }
    }
}
