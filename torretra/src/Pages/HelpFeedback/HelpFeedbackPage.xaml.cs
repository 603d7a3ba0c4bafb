/*
 * Binds the injected view model to the page, reloads it every time the page appears, and sends an
 * "IsHelpEnabled" message that is "false" while the page is shown and "true" once it is left.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Diagnostics.CodeAnalysis;

namespace torretra.Pages.HelpFeedback
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [ExcludeFromCodeCoverage]
    public partial class HelpFeedbackPage : ContentPage
    {
        private HelpFeedbackViewModel _ViewModel;

        public HelpFeedbackPage(HelpFeedbackViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
        }

        protected override void OnAppearing()
        {
            MessagingCenter.Send(Xamarin.Forms.Application.Current, "IsHelpEnabled", "false");
            // This runs on every appearance rather than once in the constructor, so the view model
            // is initialised again whenever the user comes back to the page.
            _ViewModel.InitViewModel();
        }

        protected override void OnDisappearing()
        {
            MessagingCenter.Send(Xamarin.Forms.Application.Current, "IsHelpEnabled", "true");
        }
    }
}
