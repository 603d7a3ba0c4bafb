/*
 * Shows the terms-of-use screen: the constructor stores the supplied view model and binds the page
 * to it, and each appearance of the page starts its initialization.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.WebViews.TermsOfUse
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TermsOfUsePage : ContentPage
    {
        readonly TermsOfUseViewModel _ViewModel;
        public TermsOfUsePage(TermsOfUseViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();
            BindingContext = _ViewModel;
        }

        /// <summary>
        /// Runs on every appearance, not only the first, so InitViewModel is called again whenever
        /// the page comes back into view.
        /// </summary>
        protected override async void OnAppearing()
        {
            await _ViewModel.InitViewModel();
        }
    }
}
