/*
 * Login screen bound to the given view model: Return on the username entry moves focus to the
 * password entry, and Return there runs the view model's sign-in. While the page is shown,
 * LoginFailed messages from a LoginViewModel refill both entries from that sender.
 */
using torretra.Pages.Custom;
using torretra.Resources;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Login
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        private LoginViewModel _ViewModel;
        public LoginPage (LoginViewModel ViewModel)
		{
            this._ViewModel = ViewModel;

			InitializeComponent ();
            BindingContext = this._ViewModel;

            SetUpAutoLogin();

            UserEntry.ReturnCommand = new Command(() => PwEntry.Focus());
            PwEntry.ReturnCommand = new Command(async () => await this._ViewModel.SignIn());
		}

        private void SetUpAutoLogin()
        {
        }

        private void FillLoginEntrys(LoginViewModel LoginViewModel)
        {
            // Values come from the view model that sent the message, not from _ViewModel.
            UserEntry.Text = LoginViewModel.Username;
            PwEntry.Text = LoginViewModel.Password;
        }

        protected override void OnAppearing()
        {
            // Paired with the unsubscribe in OnDisappearing, so failure messages only touch the
            // entries while the page is visible.
            MessagingCenter.Subscribe<LoginViewModel>(this, nameof(LoginViewModel.LoginFailed), this.FillLoginEntrys);

            this._ViewModel.InitViewModel();
        }

        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<LoginViewModel>(this, nameof(LoginViewModel.LoginFailed));
            base.OnDisappearing();
        }
    }
}
