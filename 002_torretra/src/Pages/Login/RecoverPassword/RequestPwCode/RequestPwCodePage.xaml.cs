using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Login.RecoverPassword.RequestPwCode
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestPwCodePage : ContentPage
    {
        private readonly RequestPwCodeViewModel _ViewModel;

        public RequestPwCodePage(RequestPwCodeViewModel ViewModel)
        {
            this._ViewModel = ViewModel;
            this.InitializeComponent();
            this.BindingContext = ViewModel;

            this.Email.ReturnCommand = new Command(async () =>
            {
                await _ViewModel.RequestEmailAsync();
            });
        }

        protected override void OnAppearing()
        {
            _ViewModel.InitViewModel();
        }
    }
}
