/*
 * Shows the tips-and-hints settings screen by binding its XAML to the given view model and having
 * that model initialize whenever the page appears.
 */
#region

using System.Diagnostics.CodeAnalysis;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace torretra.Pages.Settings.Notifications
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotificationsPage : ContentPage
    {
        #region Members

        private NotificationsViewModel _ViewModel;

        #endregion

        #region Constructor

        public NotificationsPage(NotificationsViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = ViewModel;
        }

        #endregion

        #region Overrides

        protected override void OnAppearing()
        {
            // Runs on every appearance, not just the first, so the view model is initialized again
            // each time the page is shown.
            _ViewModel.InitViewModel();
        }

        #endregion
    }
}
