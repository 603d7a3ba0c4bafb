/*
 * Builds the compiled XAML layout, then binds it to the supplied view model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.TestPages.DebugPage
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class DebugPage : ContentPage
	{
		public DebugPage (DebugPageViewModel ViewModel)
		{
			InitializeComponent ();
			// Every binding in the XAML, such as Tag and Response, resolves against this object.
			BindingContext = ViewModel;
		}
	}
}
