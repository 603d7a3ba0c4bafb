/*
 * Compiled-XAML page that, once a lifecycle effect reports it loaded, awaits its view model's
 * OnAppearing, so loading runs when the page loads rather than in the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Settings;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class VehicleTypeIndexPage : ContentPage
    {
        public VehicleTypeIndexPage()
        {
            InitializeComponent();
        }

        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // The BindingContext must already be a VehicleTypeIndexViewModel when the page loads,
            // or this cast throws.
            await ((VehicleTypeIndexViewModel) base.BindingContext).OnAppearing();
            return;
        }
    }
}
