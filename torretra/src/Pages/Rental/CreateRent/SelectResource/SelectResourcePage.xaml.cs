/*
 * Builds the resource-picker popup: the constructor keeps the caller's callback and binds a view
 * model built from the resources and popup service, and each tapped row hands its resource to that
 * callback.
 */
using System.Collections.Generic;
using torretra.Data.JsonModels;
using torretra.Services.PopUps;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace torretra.Pages.Rental.CreateRent.SelectResource
{
   [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
   [XamlCompilation(XamlCompilationOptions.Compile)]
   public partial class SelectResourcePage
   {
      private readonly SelectResourceCallback _SelectResourceCallback;

      public SelectResourcePage(SelectResourceCallback SelectResourceCallback, List<JmResource> AllResources, IPopUpService PopUpService)
      {
         _SelectResourceCallback = SelectResourceCallback;
         InitializeComponent();
         SelectResourceViewModel ViewModel = new SelectResourceViewModel(AllResources, PopUpService);
         BindingContext = ViewModel;
      }

      void ListView_OnItemTapped(object Sender, ItemTappedEventArgs E)
      {
         // E.Item is the tapped entry from ResourceList, and the cast expects every entry to be a
         // SelectResourceListViewModel.
         SelectResourceListViewModel ItemViewModel = (SelectResourceListViewModel) E.Item;
         _SelectResourceCallback.Invoke(ItemViewModel._JmResource);
      }

      protected override bool OnBackButtonPressed()
      {
         // Returning true marks the back press as handled, so the hardware button leaves the page
         // open.
         return true;
      }
   }
}
