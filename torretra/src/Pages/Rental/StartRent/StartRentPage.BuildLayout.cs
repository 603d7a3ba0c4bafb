/*
 * Builds the booking screen entirely in code and sets it as the page content. Every control binds
 * by property name to StartRentViewModel members, so values come from the page's BindingContext,
 * which BuildLayout itself never sets. Connected gates the start button, the reverse button and
 * pull-to-refresh together, and IsStartBtnVisible shows the start button and hides the countdown,
 * and the reverse.
 */
using torretra.Pages.Deposit;
using torretra.Pages.RentHistory;
using torretra.ViewModels;
using torretra.ViewModels.AccountTab.Support;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.StartRent
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StartRentPage : ContentPage
    {
        #region Layout

        /// <summary>
        /// Paths use nameof, so renaming a view model property updates the binding at compile time;
        /// a mismatch would otherwise fail silently and leave the control blank.
        /// </summary>
        private void BuildLayout()
        {
            var bookingNumberLabel = new Label();
            bookingNumberLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.BookingNumber));

            var specificationLabel = new Label();
            specificationLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.SpecificationName));

            var vehicleImage = new Image { Aspect = Aspect.AspectFit };
            vehicleImage.SetBinding(Image.SourceProperty, nameof(StartRentViewModel.ImageUrl));

            var countDownLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
            countDownLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.CountDownText));

            var countDownLayout = new StackLayout { Children = { countDownLabel } };
            // Hidden while IsStartBtnVisible is true, so the countdown is only on screen
            // until starting is possible.
            var countDownTrigger = new DataTrigger(typeof(StackLayout))
            {
                Binding = new Binding(nameof(StartRentViewModel.IsStartBtnVisible)),
                Value = true
            };
            countDownTrigger.Setters.Add(new Setter { Property = IsVisibleProperty, Value = false });
            countDownLayout.Triggers.Add(countDownTrigger);

            var startButtonLayout = new StackLayout();
            startButtonLayout.SetBinding(IsVisibleProperty, nameof(StartRentViewModel.IsStartBtnVisible));

            var startRentButton = new Button();
            // Also bound on the button itself, though hiding startButtonLayout already hides it.
            startRentButton.SetBinding(IsVisibleProperty, nameof(StartRentViewModel.IsStartBtnVisible));
            startRentButton.SetBinding(Button.CommandProperty, nameof(StartRentViewModel.StartRentCommand));
            // When Connected is false the button stays visible but cannot be tapped.
            startRentButton.SetBinding(IsEnabledProperty, nameof(StartRentViewModel.Connected));
            startButtonLayout.Children.Add(startRentButton);

            var tariffLabel = new Label();
            tariffLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.Tariff));

            var tariffTypeLabel = new Label();
            tariffTypeLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.TariffType));

            var departureStationLabel = new Label();
            departureStationLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.DepartureStation));

            var departureDateTimeLabel = new Label();
            departureDateTimeLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.DepartureDateTime));

            var arrivalStationLabel = new Label();
            arrivalStationLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.ArrivalStation));

            var arrivalDateTimeLabel = new Label();
            arrivalDateTimeLabel.SetBinding(Label.TextProperty, nameof(StartRentViewModel.ArrivalDateTime));

            var reverseRentButton = new Button();
            reverseRentButton.SetBinding(Button.CommandProperty, nameof(StartRentViewModel.ReverseRentCommand));
            reverseRentButton.SetBinding(IsEnabledProperty, nameof(StartRentViewModel.Connected));

            // Children stack top to bottom in this order, so reordering this list moves the
            // controls on screen.
            var mainLayout = new StackLayout
            {
                Children =
                {
                    bookingNumberLabel,
                    specificationLabel,
                    vehicleImage,
                    countDownLayout,
                    startButtonLayout,
                    tariffLabel,
                    tariffTypeLabel,
                    departureStationLabel,
                    departureDateTimeLabel,
                    arrivalStationLabel,
                    arrivalDateTimeLabel,
                    reverseRentButton
                }
            };

            // When ShowScrollIndicator is false the setter hides the vertical scroll bar; when it
            // turns true the setter is withdrawn and the ScrollView's own default visibility
            // returns.
            var scrollIndicatorTrigger = new DataTrigger(typeof(ScrollView))
            {
                Binding = new Binding(nameof(StartRentViewModel.ShowScrollIndicator)),
                Value = false
            };
            scrollIndicatorTrigger.Setters.Add(new Setter
            {
                Property = ScrollView.VerticalScrollBarVisibilityProperty,
                Value = ScrollBarVisibility.Never
            });

            var scrollView = new ScrollView { Content = mainLayout };
            // The trigger sits on the ScrollView, so its binding resolves against the same
            // inherited BindingContext as the other controls.
            scrollView.Triggers.Add(scrollIndicatorTrigger);

            var refreshView = new RefreshView { Content = scrollView };
            refreshView.SetBinding(IsEnabledProperty, nameof(StartRentViewModel.Connected));
            // TwoWay lets a pull write true into IsRefreshing, and the view model must set it back
            // to false to stop the spinner.
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(StartRentViewModel.IsRefreshing), BindingMode.TwoWay);
            refreshView.SetBinding(RefreshView.CommandProperty, nameof(StartRentViewModel.PullToRefreshCommand));

            // Assigning Content replaces whatever the page showed before, so this must run before
            // the page is displayed.
            Content = refreshView;
        }

        #endregion
    }
}
