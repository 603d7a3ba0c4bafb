/*
 * Builds the technical-information page in code and makes a new view model its binding context.
 * Every control binds to view-model properties by name and inherits that context, so a misspelled
 * path shows nothing rather than failing. Showing the page runs the view model's appearing
 * command. Tapping the settings label runs its settings command.
 */
using torretra.Presentation.ViewModels.HelpFeedback;
using torretra.Presentation.Views;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Presentation.Pages.HelpFeedback
{
    [ExcludeFromCodeCoverage]
    [XamlFilePath("Presentation/Pages/HelpFeedback/TechnicalInfosPage.xaml")]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TechnicalInfosPage : ContentPage
    {
        public TechnicalInfosPage()
        {
            // The context is set before the layout is built, so child views pick it up as they are
            // added.
            BindingContext = new TechnicalInfosViewModel();
            BuildLayout();
        }

        private void BuildLayout()
        {
            // Forwards the page's Appearing event to the view model's appearing command, so it
            // runs each time the page is shown.
            var appearingBehavior = new EventToCommandBehavior { EventName = nameof(Appearing) };
            appearingBehavior.SetBinding(EventToCommandBehavior.CommandProperty, nameof(TechnicalInfosViewModel.OnAppearingCommand));
            Behaviors.Add(appearingBehavior);

            var image = new Image();
            image.SetBinding(Image.SourceProperty, nameof(TechnicalInfosViewModel.Image));

            var permissionList = new StackLayout();
            // The factory creates a fresh item view for each entry in the bound list. That entry
            // becomes the item view's binding context.
            BindableLayout.SetItemTemplate(permissionList, new DataTemplate(() => new TechnicalInfosItem()));
            permissionList.SetBinding(BindableLayout.ItemsSourceProperty, nameof(TechnicalInfosViewModel.PermissionList));

            var settingsLink = new Label { Text = "Settings" };
            var settingsTap = new TapGestureRecognizer();
            // This command binding resolves only once the recognizer is attached to the label
            // below and inherits the label's context.
            settingsTap.SetBinding(TapGestureRecognizer.CommandProperty, nameof(TechnicalInfosViewModel.OnSettingsLinkPressed));
            settingsLink.GestureRecognizers.Add(settingsTap);

            // The order of children is the top-to-bottom order on screen, and the scroll view lets
            // this long column scroll.
            Content = new ScrollView
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        image,
                        CreateValueLabel(nameof(TechnicalInfosViewModel.App)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.Version)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.Build)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.Provider)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.OperatingSystem)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.Manufacturer)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.Model)),
                        CreateValueLabel(nameof(TechnicalInfosViewModel.Copyright)),
                        permissionList,
                        settingsLink,
                        CreateValueLabel(nameof(TechnicalInfosViewModel.IsBleActive))
                    }
                }
            };
        }

        /// <summary>
        /// Returns a label whose text follows the named view-model property.
        /// </summary>
        private static Label CreateValueLabel(string path)
        {
            var label = new Label();
            label.SetBinding(Label.TextProperty, path);
            return label;
        }
    }
}
