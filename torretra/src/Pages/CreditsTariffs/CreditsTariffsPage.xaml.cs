/*
 * Takes its view model from the constructor, binds the XAML to it, and has it load its data every
 * time the page is shown.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.CreditsTariffs
{
	[ExcludeFromCodeCoverage]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CreditsTariffsPage : ContentPage
	{
		private CreditsTariffsViewModel _ViewModel;

		public CreditsTariffsPage(CreditsTariffsViewModel ViewModel)
		{
			_ViewModel = ViewModel;

			InitializeComponent();
			BindingContext = _ViewModel;
		}

		/// <summary>
		/// Runs on every appearance, not only the first, so returning to the page reloads it.
		/// </summary>
		protected override async void OnAppearing()
		{
			// Load ViewModel
			await _ViewModel.InitViewModel();
		}
	}
}
