/*
 * Creates a page whose content comes entirely from its XAML layout, compiled at build time and
 * built on construction.
 */
using System.Diagnostics.CodeAnalysis;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.DamageReport
{
  [ExcludeFromCodeCoverage]
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class DamageReportPage : ContentPage
  {
    public DamageReportPage()
    {
      // Builds the markup's elements; any named controls stay null until this call has run.
      InitializeComponent();
    }
  }
}
