/*
 * Wraps each non-null arrival station from the given list in a list view model, records whether
 * any survived, and offers a command that closes the popup through the injected popup service.
 */
using torretra.Presentation.ViewModels;
using System.Collections.Generic;
using System.Windows.Input;
using torretra.Data.JsonModels;
using torretra.Services.PopUps;
using Xamarin.Forms;

namespace torretra.Pages.Rental.CreateRent.SelectArrivalStation {
    public class SelectArrivalStationViewModel : BaseViewModel {
        private readonly IPopUpService _PopUpService;

        public ICommand DismissCommand { get; set; }

        public List<SelectArrivalStationListViewModel> ArrivalStationList { get; } = new List<SelectArrivalStationListViewModel> ();
        
        private bool _ListHasItems;
        /// <summary>
        /// Set only in the constructor, from the filtered list's count.
        /// </summary>
        public bool ListHasItems {
            get => _ListHasItems;
             set => SetProperty ( ref _ListHasItems , value );
        }

        public SelectArrivalStationViewModel ( List<JmArrivalStation> AllArrivalStations, IPopUpService PopUpService ) {
            _PopUpService = PopUpService;
            
            // Null entries are skipped, so an input of three stations with one null yields two
            // items.
            AllArrivalStations.ForEach ( ArrivalStation => {
                if (ArrivalStation != null)
                {
                    ArrivalStationList.Add ( new SelectArrivalStationListViewModel(ArrivalStation));
                }
            });

            // Counted after filtering, so an input holding only nulls gives false.
            ListHasItems = ArrivalStationList.Count > 0;

            InitCommands ();
        }

        private void InitCommands () {
            // Closing goes through the injected popup service.
            DismissCommand = new Command ( async () => {
                await _PopUpService.PopAsync ();
            } );
        }
            }
        }
