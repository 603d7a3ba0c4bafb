/*
 * Hosts a rental view that binds to an injected view model, forwarding page appearance,
 * disappearance and item position changes to it so the view model drives the displayed data and
 * active tab.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.MyRent
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyRentPage : ContentPage
    {
        private readonly MyRentViewModel _ViewModel;

        public MyRentPage(MyRentViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();

            // Assigned after InitializeComponent so the XAML bindings resolve against this view
            // model.
            BindingContext = _ViewModel;
            Title = string.Empty;
        }

        #region Overridden Methods

        protected override async void OnAppearing()
        {
            await _ViewModel.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            _ViewModel.OnDisappearing();
        }

        #endregion

        private void OnPositionChanged(object Sender, PositionChangedEventArgs E)
        {
            // The event's CurrentPosition index becomes the active tab number.
            _ViewModel.SetActiveTab(E.CurrentPosition);
        }
    }
}
