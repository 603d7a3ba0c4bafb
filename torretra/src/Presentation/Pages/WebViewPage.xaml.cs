/*
 * Intercepts navigation in a web view: mailto links are cancelled and their address is passed to
 * the view model for email, URLs containing .pdf are cancelled and opened through the view model
 * instead, and every other URL loads normally.
 */
using Autofac;
using torretra.Presentation.ViewModels;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile), ExcludeFromCodeCoverage]
	public partial class WebViewPage : ContentPage
	{
		#region Private Fields

		private readonly WebViewViewModel _WebViewViewModel;

		#endregion Private Fields

		#region Public Constructors

		public WebViewPage()
		{
			InitializeComponent();
			// Must follow InitializeComponent; a binding context of another type makes this cast
			// throw.
			_WebViewViewModel = (WebViewViewModel)BindingContext;
		}

		#endregion Public Constructors

		#region Private Methods

		private async void OnWebNavigating(object Sender, WebNavigatingEventArgs E)
		{
			if (E.Url.ToLower().Contains("mailto:"))
			{
				E.Cancel = true;
				await _WebViewViewModel.SendEmail(Regex.Replace(E.Url, "mailto:", "", RegexOptions.IgnoreCase));
			}
			else
			{
				// Matches .pdf anywhere, including query strings.
				if (E.Url.ToLower().Contains(".pdf"))
				{
					E.Cancel = true;
					await _WebViewViewModel.OpenPdfInLauncher(E.Url);
				}
				else
					E.Cancel = false;
			}
		}

		#endregion Private Methods
	}
}
