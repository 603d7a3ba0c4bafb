/*
 * Shows help content: the constructor keeps the given view model, builds the XAML layout, then
 * binds it, and each appearance awaits the view model's initialization.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using torretra.Framework.Localization;
using torretra.Pages.Custom;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.WebViews.Help {
    [ExcludeFromCodeCoverage]
	[XamlCompilation ( XamlCompilationOptions.Compile )]
	public partial class HelpPage : ContentPage {
		readonly HelpViewModel _ViewModel;

		public HelpPage ( HelpViewModel ViewModel ) {

			_ViewModel = ViewModel;
			InitializeComponent ();
			// Makes the XAML's Html binding read from this view model.
			this.BindingContext = _ViewModel;
		}
		
		protected override async void OnAppearing () {
			await _ViewModel.InitViewModel();
		}
	}
}
