/*
 * Shows app information by binding the page's controls to an injected AppInfosViewModel, then
 * asking that view model to load its data whenever the page is shown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Settings.AppInfos
{
    [XamlCompilation(XamlCompilationOptions.Compile), ExcludeFromCodeCoverage]
    public partial class AppInfosPage : ContentPage
    {
        private readonly AppInfosViewModel _ViewModel;

        public AppInfosPage(AppInfosViewModel ViewModel)
        {
            this._ViewModel = ViewModel;

            InitializeComponent();

            BindingContext = ViewModel;
        }

        protected override async void OnAppearing()
        {
            // OnAppearing fires on every return to this page, so the view model is initialized
            // again each time, not just once.
            await this._ViewModel.InitViewModel();
        }
    }
}
