/*
 * Xamarin.Forms page code-behind whose constructor builds the XAML layout, compiled at build time
 * and excluded from coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Dev {
	[ExcludeFromCodeCoverage]
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class ButtonsPage {
		public ButtonsPage () {
			// Without this call, the controls declared in the page's XAML are never created.
			InitializeComponent ();
		}
	}
}
