/*
 * Settings page that, when its lifecycle effect reports it loaded, awaits the bound settings view
 * model's OnAppearing.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Settings
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            InitializeComponent();
        }

        private async void LifecycleEffect_OnLoaded(object Sender, EventArgs E)
        {
            // BindingContext must already hold a SettingsViewModel, or the cast throws.
            await ((ViewModels.Settings.SettingsViewModel)BindingContext).OnAppearing();
        }
    }
}
