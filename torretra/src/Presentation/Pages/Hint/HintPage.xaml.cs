/*
 * Shell navigation query values are unescaped and written into the page's binding context, which
 * must already be a hint view model when they arrive.
 */
namespace torretra.Presentation.Pages.Hint;

using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[ExcludeFromCodeCoverage]
[QueryProperty(nameof(Identifier), "Identifier")]
[QueryProperty(nameof(HintType), "HintType")]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class HintPage : ContentPage
{
	public string Identifier
	{
		// Route values arrive URL-escaped, so "%20" becomes a space here; a different or null
		// binding context makes this setter throw.
		set => ((ViewModels.Hint.HintViewModel)BindingContext).Identifier = Uri.UnescapeDataString(value);
	}

	public string HintType
	{
		set => ((ViewModels.Hint.HintViewModel)BindingContext).CurrentHintType = Uri.UnescapeDataString(value);
	}


	public HintPage()
	{
		InitializeComponent();
	}
}
