/*
 * Collects an email, a reset code and a new password entered twice: the email arrives via the
 * "Email" navigation query, and Return moves focus field by field until the last field runs the
 * view model's password request command.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels.Password;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Password
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [QueryProperty(nameof(EmailFromQuery), "Email")]
    public partial class EnterPwCodePage 
    {
        private EnterPwCodeViewModel _ViewModel;

        public string EmailFromQuery
        {
            // A null query value leaves the box empty, and percent escapes such as %40 are decoded
            // to @.
            set => Email.Text = Uri.UnescapeDataString(value ?? string.Empty);
        }

        public EnterPwCodePage()
        {
            InitializeComponent();
            _ViewModel = (EnterPwCodeViewModel)BindingContext;

            Email.ReturnCommand = new Command(() => Code.Focus());
            Code.ReturnCommand = new Command(() => NewPw.Focus());
            NewPw.ReturnCommand = new Command(() => NewPwRepeated.Focus());
            NewPwRepeated.ReturnCommand = _ViewModel.RequestCreatePasswordCommand;
        }
    }
}
