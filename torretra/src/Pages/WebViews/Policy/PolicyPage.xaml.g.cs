using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.WebViews.Policy
{
    public partial class PolicyPage : ContentPage
    {
        readonly PolicyViewModel _ViewModel;
        
        public PolicyPage(PolicyViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
        }

        protected async override void OnAppearing()
        {
            await _ViewModel.InitViewModel();
        }
    }
}
