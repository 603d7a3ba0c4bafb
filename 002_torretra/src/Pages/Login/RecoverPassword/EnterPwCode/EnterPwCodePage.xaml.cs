using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Login.RecoverPassword.EnterPwCode
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EnterPwCodePage 
    {
        private EnterPwCodeViewModel _ViewModel;

        public EnterPwCodePage(EnterPwCodeViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = ViewModel;

            Email.ReturnCommand = new Command(() => Code.Focus());
            Code.ReturnCommand = new Command(() => NewPw.Focus());
            NewPw.ReturnCommand = new Command(() => NewPwRepeated.Focus());
            NewPwRepeated.ReturnCommand = new Command(async () => await _ViewModel.CreatePasswordAsync());
        }

        protected override void OnAppearing()
        {
            _ViewModel.InitViewModel();
        }
    }
}
