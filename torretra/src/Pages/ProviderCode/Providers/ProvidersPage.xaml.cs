/*
 * Code-behind that makes the injected view model the page's binding context, passes each tapped
 * list row to the view model, and has it load its data whenever the page appears.
 */
using System.Diagnostics.CodeAnalysis;
using torretra.Pages.ProviderCode.Providers.ListView;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace torretra.Pages.ProviderCode.Providers
{
    [ExcludeFromCodeCoverage]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ProvidersPage : ContentPage
    {
        private ProvidersViewModel _ViewModel;

        public ProvidersPage(ProvidersViewModel ProvidersViewModel)
        {
            this._ViewModel = ProvidersViewModel;
            this.InitializeComponent();
            base.BindingContext = this._ViewModel;
        }

        private void ListView_OnItemTapped(object Sender, ItemTappedEventArgs E)
        {
            this._ViewModel.ListViewClicked((ProviderListViewViewModel)E.Item);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // This runs on every appearance, so returning to the page reloads the data as well.
            await this._ViewModel.InitViewModel();
        }
    }
}
