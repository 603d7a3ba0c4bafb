/*
 * Builds a StackLayout whose children are generated from the bound ReservationCollection, each
 * rendered with the reservation item template.
 */
using torretra.Presentation.ViewModels.Rental;
using Xamarin.Forms;

namespace torretra.Presentation.Pages.Rental;

public partial class ReservationsPage : ContentPage
{
  private StackLayout CreateReservationList()
  {
    var reservationList = new StackLayout
    {
      VerticalOptions = LayoutOptions.StartAndExpand
    };

    // The path resolves against the BindingContext this layout inherits, so a context without this
    // property leaves the list empty.
    reservationList.SetBinding(
      BindableLayout.ItemsSourceProperty,
      nameof(ReservationsViewModel.ReservationCollection)
      );

    BindableLayout.SetItemTemplate(
      reservationList,
      CreateReservationTemplate()
      );

    return reservationList;
  }
}
