/*
 * Code-behind for a help page that makes the injected view model the binding context for its XAML
 * and forwards each appearance to it.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.ProviderCode.Help
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ProviderCodeHelpPage : ContentPage
	{
		readonly ProviderCodeHelpViewModel _ViewModel;

		public ProviderCodeHelpPage(ProviderCodeHelpViewModel ViewModel)
		{
			_ViewModel = ViewModel;
			this._ViewModel = ViewModel;

			InitializeComponent();
			// The XAML's Html binding resolves against this view model.
			this.BindingContext = _ViewModel;
		}

		protected override void OnAppearing()
		{
			// Runs on every appearance, not just the first.
			_ViewModel.OnAppearing();
		}
	}
}
