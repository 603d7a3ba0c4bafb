/*
 * Builds the rows for a resource selection popup from JmResource models and exposes a command that
 * closes the popup through the injected popup service. The list is filled once in the constructor,
 * and ListHasItems lets the view switch to an empty state.
 */
using torretra.Data.JsonModels;
using torretra.Presentation.ViewModels;
using torretra.Services.PopUps;
using System.Collections.Generic;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Rental.CreateRent.SelectResource
{
    public class SelectResourceViewModel : BaseViewModel
    {
        private readonly IPopUpService _PopUpService;

        public ICommand DismissCommand { get; set; }

        /// <summary>
        /// The list is initialised inline so the constructor can add to it directly. Those
        /// additions change the existing list in place and do not pass through the setter's change
        /// notification.
        /// </summary>
        private List<SelectResourceListViewModel> _ResourceList = new List<SelectResourceListViewModel>();
        public List<SelectResourceListViewModel> ResourceList
        {
            get => _ResourceList;
            set
            {
                SetProperty(ref _ResourceList, value);
            }
        }

        private bool _ListHasItems;
        public bool ListHasItems
        {
            get => _ListHasItems;
            set
            {
                SetProperty(ref _ListHasItems, value);
            }
        }

        public SelectResourceViewModel(List<JmResource> AllResources, IPopUpService PopUpService)
        {
            _PopUpService = PopUpService;

            // AllResources must not be null, because ForEach is called on it directly. Null
            // entries are skipped.
            AllResources.ForEach(DepartureStation =>
            {
                if (DepartureStation != null)
                {
                    ResourceList.Add(new SelectResourceListViewModel(DepartureStation));
                }
            });

            // This is computed after null entries are dropped, so an input made only of nulls
            // counts as empty.
            ListHasItems = ResourceList.Count > 0;

            // DismissCommand stays null until this call runs at the end of construction.
            InitCommands();
        }

        private void InitCommands()
        {
            DismissCommand = new Command(async () =>
            await _PopUpService.PopAsync());
        }
    }
}
