/*
 * Ties the page's slider to the mileage on the view model set as binding context: a positive
 * stored mileage seeds the slider, and each slider move is written back.
 */
using torretra.Presentation.ViewModels.Rental;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FinishRentPage : ContentPage
    {
        private readonly FinishRentViewModel _FinishRentViewModel;

        public FinishRentPage()
        {
            InitializeComponent();
            // The view model is set during InitializeComponent, so this cast must follow that
            // call.
            _FinishRentViewModel = (FinishRentViewModel)this.BindingContext;
            if (_FinishRentViewModel.Mileage > 0)
            {
                Slider.Value = _FinishRentViewModel.Mileage;
            }
        }

        private void OnSliderValueChanged(object Sender, Xamarin.Forms.ValueChangedEventArgs Args)
        {
            // The int cast drops the fraction, so a slider value of 12.9 is stored as 12.
            _FinishRentViewModel.Mileage = (int)Args.NewValue;
        }
    }
}
