/*
 * Code-behind for a settings page that, once loaded, asks its bound view model to run its
 * appearing logic.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.CommunityToolkit.Effects;

namespace torretra.Presentation.Pages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class StationIndexPage : ContentPage
    {
        public StationIndexPage()
        {
            InitializeComponent();
        }

        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // The cast requires BindingContext to be a StationIndexViewModel; otherwise it throws.
            await ((ViewModels.Settings.StationIndexViewModel)BindingContext).OnAppearing();
        }
    }
}
