/*
 * Hosts the rental screen for booking a ride to start later. The view model is both the binding
 * context and the owner of the screen's state. Each time the page appears, it waits for the
 * stations to be preselected, then hands the two hidden pickers to the view model, listens for
 * them losing focus, and subscribes to the date-selected messages. When it disappears, it removes
 * those listeners and resets the view model.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.CreateRent.RentLater
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RentLaterPage : ContentPage
    {
        RentLaterViewModel _ViewModel;
        int _Appearance;

        public RentLaterPage(RentLaterViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            // The view model becomes the binding context only after InitializeComponent has
            // created the named pickers.
            BindingContext = _ViewModel;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Picker handover, listeners and subscriptions wait until this preselection has
            // finished.
            int appearance = ++_Appearance;
            await _ViewModel.PreselectedStations();
            if (appearance != _Appearance)
            {
                return;
            }
            _ViewModel.SetPickerReferences(StartDatePicker, StartTimePicker);
            SetPickerListener();
            _ViewModel.SubscribeMessagingCenterDateSelectedEvents();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            _Appearance++;
            // Removing the handlers keeps repeated appearances from adding duplicate Unfocused
            // handlers.
            UnsetPickerListener();
            _ViewModel.CleanRentStartPage();
        }

        public void SetPickerListener()
        {
            StartDatePicker.Unfocused += StartDateSelected;
            StartTimePicker.Unfocused += StartTimeSelected;
        }

        public void UnsetPickerListener()
        {
            StartDatePicker.Unfocused -= StartDateSelected;
            StartTimePicker.Unfocused -= StartTimeSelected;
        }

        public void StartDateSelected(object Sender, FocusEventArgs E)
        {
            // Only on Android does closing the picker send "StartDateSelected", with the string
            // "iOS" as sender, to the view model's subscribers.
            if (Device.RuntimePlatform == "Android")
            {
                MessagingCenter.Send<string>("iOS", "StartDateSelected");
            }
        }

        public void StartTimeSelected(object Sender, FocusEventArgs E)
        {
            if (Device.RuntimePlatform == "Android")
            {
                MessagingCenter.Send<string>("iOS", "StartTimeSelected");
            }
        }
    }
}
