/*
 * Code-behind for the account page: it takes a view model, binds the page to it, and asks the view
 * model to initialize again each time the page appears.
 */
namespace torretra.Pages.Settings.MyAccount
{
    using System.Diagnostics.CodeAnalysis;
    using Xamarin.Forms.Xaml;

    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAccountPage
    {
        private readonly MyAccountViewModel _ViewModel;

        public MyAccountPage(MyAccountViewModel ViewModel)
        {
            _ViewModel = ViewModel;
            InitializeComponent();

            // Set the view model as the binding context
            // which means that all elements in the page
            // automatically search the according property
            // in the given class - the view model
            BindingContext = _ViewModel;
        }

        protected async override void OnAppearing()
        {
            // This runs on every appearance, not only the first, so the view model initializes
            // again whenever the user returns to the page.
            await _ViewModel.InitViewModel();
        }
    }
}
