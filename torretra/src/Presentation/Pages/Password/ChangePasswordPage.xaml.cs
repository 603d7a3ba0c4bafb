/*
 * Chains the three password entries so each return key moves focus onward, and the last one asks
 * the page's view model to create the password.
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
    public partial class ChangePasswordPage : ContentPage
    {
        public ChangePasswordPage()
        {
            InitializeComponent();
            // Read after InitializeComponent so that any binding context the markup sets is
            // present when the cast runs.
            var ViewModel = (ChangePasswordViewModel)BindingContext;

            OldPw.ReturnCommand = new Command(() => NewPw.Focus());
            NewPw.ReturnCommand = new Command(() => NewPwRepeated.Focus());
            // The final entry's return key submits rather than moving focus.
            NewPwRepeated.ReturnCommand = new Command(async () => await ViewModel.CreatePw());
        }
    }
}
