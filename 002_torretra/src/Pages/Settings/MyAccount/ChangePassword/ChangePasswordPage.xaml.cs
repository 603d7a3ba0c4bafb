using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Settings.MyAccount.ChangePassword
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChangePasswordPage : ContentPage
    {
        public ChangePasswordPage(ChangePasswordViewModel ViewModel)
        {
            InitializeComponent();
            BindingContext = ViewModel;

            OldPw.ReturnCommand = new Command(() => NewPw.Focus());
            NewPw.ReturnCommand = new Command(() => NewPwRepeated.Focus());
            NewPwRepeated.ReturnCommand = new Command(async () => await ViewModel.CreatePw());
        }
    }
}
