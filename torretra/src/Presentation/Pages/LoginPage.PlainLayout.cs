/*
 * Builds the login page in code, binding its controls, appearing event, pull-to-refresh, busy
 * state and back button to view model members by name.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Presentation.Services;
using torretra.Presentation.ViewModels;
using torretra.Presentation.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages
{
    [QueryProperty("DomainNameFromAppLink", "DomainNameFromAppLink")]
    public partial class LoginPage : ContentPage
    {
        /// <summary>
        /// Bindings resolve against the page's BindingContext; the provider code button shows only
        /// while OnlyOneProvider is false.
        /// </summary>
        private void InitializeComponent()
        {
            var appearingBehavior = new EventToCommandBehavior { EventName = nameof(Appearing) };
            appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(LoginViewModel.OnAppearingCommand));
            Behaviors.Add(appearingBehavior);

            var refreshView = new RefreshView();
            refreshView.SetBinding(RefreshView.CommandProperty, nameof(LoginViewModel.PullToRefreshCommand));
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, nameof(LoginViewModel.IsRefreshing), BindingMode.TwoWay);

            this.SetBinding(IsBusyProperty, nameof(LoginViewModel.IsBusy));

            var backButtonBehavior = new BackButtonBehavior();
            backButtonBehavior.SetBinding(BackButtonBehavior.IsVisibleProperty, nameof(LoginViewModel.HistoryBack));
            Shell.SetBackButtonBehavior(this, backButtonBehavior);

            var tenantLogo = new Image { HeightRequest = 80, Aspect = Aspect.AspectFit };
            tenantLogo.SetBinding(Image.SourceProperty, nameof(LoginViewModel.TenantLogoUrl));

            EmailEntry = new Input();
            EmailEntry.SetBinding(Input.TextProperty, nameof(LoginViewModel.Email), BindingMode.TwoWay);

            PwEntry = new InputWithIcon();
            PwEntry.SetBinding(InputWithIcon.TextProperty, nameof(LoginViewModel.Password), BindingMode.TwoWay);

            var loggingInIndicator = new ActivityIndicator();
            loggingInIndicator.SetBinding(ActivityIndicator.IsRunningProperty, nameof(LoginViewModel.IsLoggingIn));
            loggingInIndicator.SetBinding(IsVisibleProperty, nameof(LoginViewModel.IsLoggingIn));

            var loginButton = new Button { Text = "Login" };
            loginButton.SetBinding(Button.CommandProperty, nameof(LoginViewModel.Login));

            var restorePasswordButton = new Button { Text = "Forgot password?" };
            restorePasswordButton.SetBinding(Button.CommandProperty, nameof(LoginViewModel.NavigateToRestorePassword));

            var userRegistrationButton = new Button { Text = "Register" };
            userRegistrationButton.SetBinding(Button.CommandProperty, nameof(LoginViewModel.NavigateToUserRegistration));

            var helpFeedbackButton = new Button { Text = "Help & feedback" };
            helpFeedbackButton.SetBinding(Button.CommandProperty, nameof(LoginViewModel.NavigateToHelpFeedbackPage));

            var providerCodeButton = new Button { Text = "Enter provider code" };
            providerCodeButton.SetBinding(Button.CommandProperty, nameof(LoginViewModel.NavigateToProviderCodePage));
            providerCodeButton.SetBinding(IsVisibleProperty, nameof(LoginViewModel.OnlyOneProvider), converter: new InvertedBoolConverter());

            var legalAndInfosButton = new Button { Text = "Legal & infos" };
            legalAndInfosButton.SetBinding(Button.CommandProperty, nameof(LoginViewModel.NavigateToLegalAndInfos));

            var layout = new StackLayout
            {
                Padding = new Thickness(20),
                Spacing = 12,
                Children =
                {
                    tenantLogo,
                    EmailEntry,
                    PwEntry,
                    loggingInIndicator,
                    loginButton,
                    restorePasswordButton,
                    userRegistrationButton,
                    helpFeedbackButton,
                    providerCodeButton,
                    legalAndInfosButton
                }
            };

            refreshView.Content = new ScrollView { Content = layout };
            Content = refreshView;
        }
    }
}
