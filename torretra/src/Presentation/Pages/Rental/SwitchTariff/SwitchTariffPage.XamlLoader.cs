/*
 * Builds the tariff page from its XAML and links the tariff list field.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Presentation.Pages.Rental.SwitchTariff
{
  public partial class SwitchTariffPage : ContentPage
  {
    private void __InitComponentRuntime()
    {
      this.LoadFromXaml(typeof (SwitchTariffPage));
      // Lookup works only after LoadFromXaml creates the named view.
      this.TariffCollection = this.FindByName<CollectionView>(nameof (TariffCollection));
    }
  }
}
