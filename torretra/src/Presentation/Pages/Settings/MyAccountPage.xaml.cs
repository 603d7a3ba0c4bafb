using torretra.Presentation.ViewModels.Settings;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class MyAccountPage : ContentPage
    {
        public MyAccountPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the page reports it has loaded and forwards that to the view model's
        /// OnAppearing.
        /// </summary>
        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // BindingContext must already be a MyAccountViewModel here, or the cast throws.
            await ((MyAccountViewModel)BindingContext).OnAppearing();
        }
    }
}
