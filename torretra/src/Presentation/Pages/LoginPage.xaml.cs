/*
 * Hosts the login form: a navigation query value is passed to the view model as a domain name, and
 * the entries' return keys are wired so pressing Enter on the email moves focus to the password,
 * and on the password starts sign-in.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.ViewModels;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages
{
    [ExcludeFromCodeCoverage]
    [QueryProperty(nameof(DomainNameFromAppLink), nameof(DomainNameFromAppLink))]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        public string DomainNameFromAppLink
        {
            set
            {
                ((LoginViewModel)BindingContext).DomainNameFromAppLink = Uri.UnescapeDataString(value ?? string.Empty);
            }
        }

        public LoginPage()
        {
            InitializeComponent();
            // Casts only after InitializeComponent, which must have set BindingContext to a
            // LoginViewModel, or this line throws.
            LoginViewModel viewModel = (LoginViewModel)BindingContext;
            EmailEntry.ReturnCommand = new Command(() => PwEntry.Focus());
            PwEntry.ReturnCommand = CommandFactory.Create(async () => await viewModel.SignIn());
        }
    }
}
