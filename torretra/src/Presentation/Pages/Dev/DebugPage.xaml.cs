/*
 * Code-behind for a content page whose XAML is compiled at build time and excluded from code
 * coverage.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Dev
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  [ExcludeFromCodeCoverage]
  public partial class DebugPage : ContentPage
  {
    public DebugPage()
    {
      // Builds the page's elements from its XAML, so named elements exist only after this call.
      InitializeComponent();
    }
  }
}
