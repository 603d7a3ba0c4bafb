/*
 * Builds the app-info settings page. The constructor runs an app-wide insurance check helper,
 * takes its AppInfosViewModel and page title from the IoC container, and then inflates the XAML.
 * PermissionItemTemplate supplies a code-built ListView row for each PermissionListViewModel item.
 * The row's labels and tap gesture bind by property name to that item, so tapping a row runs the
 * item's AskForPermissionCommand.
 */
using torretra.Framework.Helpers;
using torretra.Framework.MVVM;
using torretra.Services.Settings;
using Rg.Plugins.Popup.Extensions;
using System.ComponentModel;
using torretra.Services.EssentialsService;
using torretra.Services.Localization;
using torretra.Services.Permission;
using torretra.Services.Settings.RemotePopup;
using torretra.Services.Settings.RemotePopup.Contract;
using Plugin.BLE;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ScrollView = Xamarin.Forms.ScrollView;

namespace torretra.Pages.Settings.AppInfos
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AppInfosPage
    {
        public AppInfosPage()
        {
            // Runs before the binding context and XAML exist, so whatever the helper does happens
            // before any page content is created.
            AppInitHelper.RunInsuranceCheckAndNavigate();
            // Assigned before InitializeComponent so that the XAML bindings resolve against this
            // view model as soon as the elements are created.
            BindingContext = IocManager.Resolve<AppInfosViewModel>();

            Title = IocManager.Resolve<ILocalizationService>().AppInfosPageTitle;

            InitializeComponent();
        }

        /// <summary>
        /// Expression-bodied, so each read creates a new DataTemplate, and the factory builds a
        /// fresh cell each time one is needed. Binding paths use nameof on PermissionListViewModel,
        /// so renaming a property keeps them in step.
        /// </summary>
        public static DataTemplate PermissionItemTemplate => new DataTemplate(() =>
        {
            var IconLabel = new Label();
            IconLabel.SetBinding(Label.TextProperty, nameof(PermissionListViewModel.Icon));

            var NameLabel = new Label();
            NameLabel.SetBinding(Label.TextProperty, nameof(PermissionListViewModel.Name));

            var DescriptionLabel = new Label();
            DescriptionLabel.SetBinding(Label.TextProperty, nameof(PermissionListViewModel.Description));

            var PermissionCaptionLabel = new Label();
            // Each caption/value pair binds only visibility, and to the same flag, so setting
            // ShowPermissionLabel or ShowStatusLabel to false hides the caption and value
            // together.
            PermissionCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(PermissionListViewModel.ShowPermissionLabel));

            var PermissionValueLabel = new Label();
            PermissionValueLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(PermissionListViewModel.ShowPermissionLabel));

            var StatusCaptionLabel = new Label();
            StatusCaptionLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(PermissionListViewModel.ShowStatusLabel));

            var StatusValueLabel = new Label();
            StatusValueLabel.SetBinding(VisualElement.IsVisibleProperty, nameof(PermissionListViewModel.ShowStatusLabel));

            var Layout = new StackLayout
            {
                Children =
                {
                    IconLabel,
                    NameLabel,
                    DescriptionLabel,
                    PermissionCaptionLabel,
                    PermissionValueLabel,
                    StatusCaptionLabel,
                    StatusValueLabel
                }
            };

            // The gesture sits on the whole StackLayout, so a tap anywhere in the row invokes the
            // bound command.
            var TapGesture = new TapGestureRecognizer();
            TapGesture.SetBinding(TapGestureRecognizer.CommandProperty, nameof(PermissionListViewModel.AskForPermissionCommand));
            Layout.GestureRecognizers.Add(TapGesture);

            return new ViewCell { View = Layout };
        });
    }
}
