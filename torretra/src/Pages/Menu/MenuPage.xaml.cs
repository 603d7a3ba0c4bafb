/*
 * Menu page that binds a MenuViewModel, pads around the iPhone notch, and highlights the tapped
 * navigation item. Each time it appears it reinitialises the view model, and while visible it does
 * so again on every "RefreshMenuPage" message sent by EssentialsService. The subscription made in
 * OnAppearing is removed in OnDisappearing.
 */
using torretra.Services.EssentialsService;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Menu
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MenuPage : ContentPage
    {
        private readonly MenuViewModel _ViewModel;
        private readonly IEssentialsService _EssentialsService;

        public MenuPage(MenuViewModel ViewModel, IEssentialsService EssentialsService)
        {
            _ViewModel = ViewModel;
            _EssentialsService = EssentialsService;
            InitializeComponent();
            Title = "Menu";
            BindingContext = _ViewModel;
        }

        protected override void OnAppearing()
        {
            if (_EssentialsService.HasThisIphoneNotch())
            {
                var safeArea = Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SafeAreaInsets(On<iOS>());
                // Keeps the top and side safe-area insets but drops the bottom one, so content
                // reaches the bottom edge of the screen.
                safeArea.Bottom = 0;
                Padding = safeArea;
                TenantLabel.Margin = new Thickness(0, 0, 0, 20);
            }

            // Subscribing on each appearance and unsubscribing on disappearance keeps refresh
            // messages from reaching a hidden page.
            MessagingCenter.Subscribe<EssentialsService>(this, "RefreshMenuPage", (Sender) =>
            {
                _ViewModel.InitViewModel();
            });

            _ViewModel.InitViewModel();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MessagingCenter.Unsubscribe<EssentialsService>(this, "RefreshMenuPage");
        }

        /// <summary>
        /// Resets every child tagged "NavItem" to BgMenu, then gives the sender BgActiveMeta.
        /// Sender must be a Grid or the cast throws.
        /// </summary>
        private void MenuItem_Click(object Sender, EventArgs E)
        {
            foreach (View c in RootLayout.Children)
            {
                if (c.ClassId == "NavItem")
                {
                    c.BackgroundColor = (Color)Application.Current.Resources["BgMenu"];
                }
            }
            (((Grid)Sender).BackgroundColor) = (Color)Application.Current.Resources["BgActiveMeta"];
        }
    }
}
