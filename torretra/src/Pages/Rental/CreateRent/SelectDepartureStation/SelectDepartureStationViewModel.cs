/*
 * Builds the departure-station picker from a list of station records, wrapping each non-null
 * record in a row view model. It then sets ListHasItems from the resulting count so the view can
 * switch to an empty state. DismissCommand closes the popup through the injected popup service.
 */
using torretra.Data.JsonModels;
using torretra.Presentation.ViewModels;
using torretra.Services.PopUps;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Rental.CreateRent.SelectDepartureStation
{
    public class SelectDepartureStationViewModel : BaseViewModel
    {
        private readonly IPopUpService _PopUpService;

        public ICommand? DismissCommand { get; set; }

        private List<SelectDepartureStationListViewModel> _DepartureStationsList = new List<SelectDepartureStationListViewModel>();
        public List<SelectDepartureStationListViewModel> DepartureStationsList { get => _DepartureStationsList; set => SetProperty(ref _DepartureStationsList, value); }

        private bool _ListHasItems;
        public bool ListHasItems { get => _ListHasItems; set => SetProperty(ref _ListHasItems, value); }

        public SelectDepartureStationViewModel(List<JmDepartureStation> AllDepartureStations, IPopUpService PopUpService)
        {
            _PopUpService = PopUpService;

            // A null list would throw here. Null entries are skipped, and items are added straight
            // to the existing list, which raises no change notification for DepartureStationsList.
            AllDepartureStations.ForEach(DepartureStation =>
            {
                if (DepartureStation != null)
                {
                    DepartureStationsList.Add(new SelectDepartureStationListViewModel(DepartureStation));
                }
            });

            // Computed after filtering, so a list holding only nulls gives false.
            ListHasItems = DepartureStationsList.Count > 0;

            // Runs after _PopUpService is assigned, because the command's lambda uses it.
            InitCommands();
        }

        private void InitCommands() => DismissCommand = new Command(async () => await _PopUpService.PopAsync());
    }
}
