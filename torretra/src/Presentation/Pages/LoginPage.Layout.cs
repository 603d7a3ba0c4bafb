/*
 * Builds the login page's view tree in code: a header, a body with logo, email and password
 * inputs, login button and links, and a footer, inside a scroll view within a pull-to-refresh
 * view. Controls get data and commands only through bindings to the auto-wired view model, and
 * inputs and links share one idle binding.
 */
using System.Diagnostics.CodeAnalysis;
using FFImageLoading.Cache;
using FFImageLoading.Forms;
using FFImageLoading.Svg.Forms;
using torretra.Framework.Localization;
using torretra.Presentation.ViewModels;
using torretra.Presentation.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.Converters;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Label = Xamarin.Forms.Label;

namespace torretra.Presentation.Pages
{
    public partial class LoginPage : ContentPage
    {
        public Input EmailEntry { get; set; }

        public InputWithIcon PwEntry { get; set; }

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary
            {
                { "AllTrueConverter", new VariableMultiValueConverter { ConditionType = MultiBindingCondition.All } },
                { "NoneTrueConverter", new VariableMultiValueConverter { ConditionType = MultiBindingCondition.None } },
            };

            var linkCenter = new Style(typeof(Label))
            {
                BasedOn = (Style)StaticResource("Link"),
                Setters =
                {
                    new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.FontSizeProperty, Value = StaticResource("Xx-Small") },
                },
            };
            Resources.Add("LinkCenter", linkCenter);

            SetValue(ViewModelLocator.AutoWireViewModelProperty, ViewModelType.Page);
            SetDynamicResource(BackgroundColorProperty, "BgApp");
            ControlTemplate = (ControlTemplate)StaticResource("MainPageTemplate");

            var appearingBehavior = new EventToCommandBehavior { EventName = "Appearing" };
            appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "OnAppearingCommand");
            Behaviors.Add(appearingBehavior);

            var invertedBoolConverter = (IValueConverter)StaticResource("InvertedBoolConverter");

            var header = new Header { Title = Localize("Login_Label_Login") };
            header.SetBinding(Header.EnableHistoryBackProperty, "HistoryBack");

            var logo = new SvgCachedImage
            {
                CacheType = CacheType.Disk,
                WidthRequest = 150,
                Margin = new Thickness(0, 4, 0, 0),
            };
            logo.SetBinding(CachedImage.SourceProperty, "TenantLogoUrl");

            EmailEntry = new Input { Margin = new Thickness(0, 24, 0, 0) };
            EmailEntry.SetValue(Input.KeyboardProperty, Keyboard.Email);
            EmailEntry.Placeholder = Localize("Global_Email");
            EmailEntry.SetBinding(Input.TextProperty, "Email");
            EmailEntry.SetBinding(IsEnabledProperty, CreateIdleBinding());

            PwEntry = new InputWithIcon();
            PwEntry.SetValue(InputWithIcon.IsPasswordProperty, true);
            PwEntry.Placeholder = Localize("Global_Password");
            PwEntry.SetBinding(InputWithIcon.TextProperty, "Password");
            PwEntry.SetBinding(IsEnabledProperty, CreateIdleBinding());

            var loginButton = new SpinnerButton { Text = Localize("Login_Button") };
            loginButton.SetBinding(SpinnerButton.IsBusySpinnerProperty, "IsLoggingIn");
            loginButton.SetBinding(SpinnerButton.CommandProperty, "Login");
            loginButton.SetBinding(IsEnabledProperty, new MultiBinding
            {
                Converter = (IMultiValueConverter)Resources["NoneTrueConverter"],
                Bindings =
                {
                    new Binding("IsBusy"),
                    new Binding("IsLoggingIn"),
                },
            });

            var body = new StackLayout { Style = (Style)StaticResource("StackLayoutBody") };
            body.Children.Add(logo);
            body.Children.Add(EmailEntry);
            body.Children.Add(new BoxView { HeightRequest = 10 });
            body.Children.Add(PwEntry);
            body.Children.Add(new BoxView { HeightRequest = 25 });
            body.Children.Add(loginButton);
            body.Children.Add(new BoxView { HeightRequest = 10 });
            body.Children.Add(CreateLink("NavigateToRestorePassword", "Global_Forgot_Password"));
            body.Children.Add(CreateLink("NavigateToUserRegistration", "Global_Create_Account"));

            var helpLink = CreateLink("NavigateToHelpFeedbackPage", "Global_Help_And_Feedback");
            Grid.SetRow(helpLink, 0);

            var providerLink = CreateLink("NavigateToProviderCodePage", "Global_Change_Provider");
            providerLink.SetBinding(IsVisibleProperty, new Binding("OnlyOneProvider", converter: invertedBoolConverter));
            Grid.SetRow(providerLink, 1);

            var legalLink = CreateLink("NavigateToLegalAndInfos", "Global_Legal_Information");
            Grid.SetRow(legalLink, 2);

            var footerGrid = new Grid
            {
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
            };
            footerGrid.Children.Add(helpLink);
            footerGrid.Children.Add(providerLink);
            footerGrid.Children.Add(legalLink);

            var footer = new StackLayout
            {
                Padding = new Thickness(15),
                VerticalOptions = LayoutOptions.EndAndExpand,
                Children = { footerGrid },
            };

            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                Content = new StackLayout { Children = { body, footer } },
            };

            var refreshView = new RefreshView
            {
                Content = new StackLayout { Children = { header, scrollView } },
            };
            refreshView.SetBinding(RefreshView.CommandProperty, "PullToRefreshCommand");
            refreshView.SetBinding(RefreshView.IsRefreshingProperty, "IsRefreshing");
            refreshView.SetBinding(IsEnabledProperty, new Binding("IsBusy", converter: invertedBoolConverter));

            Content = refreshView;
        }

        private LinkLabel CreateLink(string commandPath, string textKey)
        {
            // LinkCenter is read from the page's own Resources, so links can only be made after
            // InitializeComponent adds it.
            var link = new LinkLabel { Style = (Style)Resources["LinkCenter"] };
            link.SetBinding(LinkLabel.CommandProperty, commandPath);
            link.Text = Localize(textKey);
            link.SetBinding(IsEnabledProperty, CreateIdleBinding());
            return link;
        }

        /// <summary>
        /// Each flag is inverted and AllTrue requires every input true, so IsBusy false with
        /// IsLoggingIn true gives true,false and disables the control.
        /// </summary>
        private MultiBinding CreateIdleBinding()
        {
            var invertedBoolConverter = (IValueConverter)StaticResource("InvertedBoolConverter");
            return new MultiBinding
            {
                Converter = (IMultiValueConverter)Resources["AllTrueConverter"],
                Bindings =
                {
                    new Binding("IsBusy", converter: invertedBoolConverter),
                    new Binding("IsLoggingIn", converter: invertedBoolConverter),
                },
            };
        }

        /// <summary>
        /// Page resources win over application resources; a missing key yields null.
        /// </summary>
        private object StaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }

            return null;
        }

        private static string Localize(string key)
        {
            // Uses the localization markup extension outside XAML, with no service provider.
            return (string)((IMarkupExtension)new LocalizeXamlExtension { Text = key }).ProvideValue(null);
        }
    }
}
