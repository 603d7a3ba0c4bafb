/*
 * Drives a step-by-step rental wizard: the user picks a departure station, then an arrival
 * station, then a tariff, then a bike resource, and finally sends a reservation. Each select
 * command opens a loading popup with a fresh cancellation source. It then either fetches data
 * through the rental service or hands the services to the popup service, and pushes a selection
 * popup. That popup reports back through a callback, which stores the choice, moves CurrentStep
 * and pops the popup. CurrentStep together with Connected decides whether sending is enabled.
 * Every command body runs inside ExecuteWithTryCatch, which turns failures into ErrorText, alerts
 * or Connected = false and then pops a popup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Data.JsonModels;
using torretra.Data.JsonModels.Request;
using torretra.Framework.Json;
using torretra.Framework.MVVM;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Proximity;
using torretra.Services.Rental;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.Proximity.Type;
using torretra.Services.Tariffs;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Rental.CreateRent.RentNow
{
    /// <summary>
    /// The handlers compare steps with &lt; and &gt;, so they rely on RentSelectionStep values
    /// rising in wizard order: ChooseDeparture, ChooseArrival, ChooseTariff, ChooseBike,
    /// SendRequest.
    /// </summary>
    public class RentNowViewModel : BaseViewModel
    {
        #region Services

        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IRentalService _RentalService;
        private readonly ITariffService _TariffService;
        private readonly IJsonParser _JsonParser;
        private readonly IHelperService _HelperService;
        private readonly ISettingsService _SettingsService;
        private readonly IAlertService _AlertService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IGeolocation _Geolocation;

        #endregion

        #region Properties and Commands

        /// <summary>
        /// Created once in the constructor and reused; every PlaceReservationCommand run overwrites
        /// all its fields, including a new Id, before sending it.
        /// </summary>
        private JmRequestPlaceReservation _JmRequestPlaceReservation;

        private RentSelectionStep _CurrentStep;

        private GpsLocation _CurrentLocation;

        private bool _IsSendBtnEnabled;

        private string _ErrorText;

        private bool _IsErrorTextVisible;

        public ICommand PlaceReservationCommand { get; set; }

        public ICommand PullToRefreshCommand { get; set; }

        public RentSelectionStep CurrentStep
        {
            get => _CurrentStep;
            set
            {
                // The send button is recomputed only when SetProperty reports a change, so
                // assigning the same step again does nothing extra.
                if (SetProperty(ref _CurrentStep, value))
                {
                    CheckSendButtonState();
                }
            }
        }

        public bool IsSendBtnEnabled
        {
            get => _IsSendBtnEnabled;
            set => SetProperty(ref _IsSendBtnEnabled, value);
        }

        public string ErrorText
        {
            get => _ErrorText;
            set
            {
                // Visibility is derived before the text is stored, so null or empty hides the
                // error label and any other text shows it.
                IsErrorTextVisible = !string.IsNullOrEmpty(value);

                SetProperty(ref _ErrorText, value);
            }
        }

        public bool IsErrorTextVisible
        {
            get => _IsErrorTextVisible;
            set => SetProperty(ref _IsErrorTextVisible, value);
        }

        #endregion

        public RentNowViewModel(
            ILocalizationService LocalizationService,
            IPopUpService PopUpService,
            IRentalService RentalService,
            ITariffService TariffService,
            IJsonParser JsonParser,
            IHelperService HelperService,
            ISettingsService SettingsService,
            IAlertService AlertService,
            IEssentialsService EssentialsService,
            IGeolocation Geolocation)
        {
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _RentalService = RentalService;
            _TariffService = TariffService;
            _JsonParser = JsonParser;
            _HelperService = HelperService;
            _SettingsService = SettingsService;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _Geolocation = Geolocation;

            // Defaults
            _CurrentStep = RentSelectionStep.ChooseDeparture;

            // Binds the popups' callbacks to the private handlers below; the popups call these to
            // hand the chosen item back to this view model.
            SelectDepartureStationCallback = DepartureStationSelected;
            SelectArrivalStationCallback = ArrivalStationSelected;
            SelectTariffCallback = TariffSelected;
            SelectResourceCallback = ResourceSelected;

            _JmRequestPlaceReservation = new JmRequestPlaceReservation();

            // Listens to its own change notifications so that a change of Connected, which this
            // class does not set directly except on NoInternetException, also re-evaluates the
            // send button.
            PropertyChanged += OnPropertyChanged;

            InitCommands();
        }

        private void OnPropertyChanged(object Sender, System.ComponentModel.PropertyChangedEventArgs E)
        {
            // Uses Contains rather than equality, so any property whose name includes the text of
            // Connected triggers the check.
            if (E.PropertyName.Contains(nameof(Connected)))
            {
                CheckSendButtonState();
            }
        }

        #region Select Departure Station

        public ICommand SelectDepartureStationCommand { get; set; }
        
        private List<JmDepartureStation> _DepartureStations;

        public List<JmDepartureStation> DepartureStations
        {
            get => _DepartureStations;
            set => SetProperty(ref _DepartureStations, value);
        }

        public readonly SelectDepartureStationCallback SelectDepartureStationCallback;

        private JmDepartureStation _SelectedDepartureStation;

        private string _DepartureStationName;

        public string DepartureStationName
        {
            get => _DepartureStationName;
            set => SetProperty(ref _DepartureStationName, value);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        private void DepartureStationSelected(JmDepartureStation JmDepartureStation)
        {
            // Choosing a departure again after progressing clears the arrival station, tariff,
            // resource and error text. For example, from SendRequest a new departure leaves only
            // that departure and sets the step back to ChooseArrival.
            if (CurrentStep > RentSelectionStep.ChooseDeparture)
            {
                // Depature Station new selected? Reset everything old
                ResetAllSelections();
            }

            DepartureStationName = JmDepartureStation.Name;
            _SelectedDepartureStation = JmDepartureStation;
            CurrentStep = RentSelectionStep.ChooseArrival;
            // Closes the selection popup; the returned task is not awaited.
            _PopUpService.PopAsync();
        }

        #endregion

        #region Select Arrival Station

        public ICommand SelectArrivalStationCommand { get; set; }
        
        private List<JmArrivalStation> _ArrivalStations;

        public List<JmArrivalStation> ArrivalStations
        {
            get => _ArrivalStations;
            set => SetProperty(ref _ArrivalStations, value);
        }

        public readonly SelectArrivalStationCallback SelectArrivalStationCallback;

        private JmArrivalStation _SelectedArrivalStation;

        private string _ArrivalStationName;

        public string ArrivalStationName
        {
            get => _ArrivalStationName;
            set => SetProperty(ref _ArrivalStationName, value);
        }

        private void ArrivalStationSelected(JmArrivalStation JmArrivalStation)
        {
            ArrivalStationName = JmArrivalStation.Name;
            _SelectedArrivalStation = JmArrivalStation;
                
            // Only a first arrival choice advances the step. Example: at ChooseArrival the step
            // becomes ChooseTariff, while at ChooseTariff it stays unchanged.
            if (CurrentStep == RentSelectionStep.ChooseArrival)
                CurrentStep = RentSelectionStep.ChooseTariff;
            
            // If a tariff was already chosen (ChooseBike or SendRequest), the resource depends on
            // the new arrival station's connection. It is therefore cleared and the step returns
            // to ChooseBike, while the tariff is kept.
            if (CurrentStep >= RentSelectionStep.ChooseBike)
            {
                // Tariff is already selected, so reset selected resource
                ClearResourceSelection();
                CurrentStep = RentSelectionStep.ChooseBike;
            }

            _PopUpService.PopAsync();
        }
        
        private void ClearArrivalSelection()
        {
            ArrivalStationName = string.Empty;
            _SelectedArrivalStation = null;
        }

        #endregion

        #region Select Tariff

        public ICommand SelectTariffCommand { get; set; }

        public readonly SelectTariffCallback SelectTariffCallback;

        public JmTariff SelectedTariff;

        private string _TariffName;

        public string TariffName
        {
            get => _TariffName;
            set => SetProperty(ref _TariffName, value);
        }

        private string _TariffType;

        public string TariffType
        {
            get => _TariffType;
            set => SetProperty(ref _TariffType, value);
        }

        private void TariffSelected(JmTariff JmTariff)
        {
            // Only at SendRequest does a resource exist; a new tariff discards it because
            // resources are requested per tariff. In every case the step then becomes ChooseBike.
            if (CurrentStep > RentSelectionStep.ChooseBike)
            {
                // Tariff is already selected, so reset selected resource
                ClearResourceSelection();
            }

            TariffName = JmTariff.Name;
            SelectedTariff = JmTariff;
            TariffType = JmTariff.Type;
            CurrentStep = RentSelectionStep.ChooseBike;
            _PopUpService.PopAsync();
        }
        
        private void ClearTariffSelection()
        {
            TariffName = string.Empty;
            SelectedTariff = null;
        }

        #endregion

        #region Select Resource

        public ICommand SelectResourceCommand { get; set; }
        
        public SelectResourceCallback SelectResourceCallback;

        public JmResource SelectedResource;

        private string _ResourceName;

        public string ResourceName
        {
            get => _ResourceName;
            set => SetProperty(ref _ResourceName, value);
        }

        private void ResourceSelected(JmResource JmResource)
        {
            SelectedResource = JmResource;
            // The display name is the bike series name followed by the specification size, joined
            // by a space.
            ResourceName = $"{SelectedResource.JmSpecification.BikeSeries.Name} {SelectedResource.JmSpecification.Size}";
            CurrentStep = RentSelectionStep.SendRequest;
            _PopUpService.PopAsync();
        }
        
        private void ClearResourceSelection()
        {
            ResourceName = string.Empty;
            SelectedResource = null;
        }

        #endregion

        private void CheckSendButtonState()
        {
            // Sending is possible only while connected and after a resource has been chosen; any
            // earlier step or a lost connection disables it.
            IsSendBtnEnabled = Connected && CurrentStep == RentSelectionStep.SendRequest;
        }

        /// <summary>
        /// Departure is not cleared here because the only caller replaces it right afterwards.
        /// </summary>
        private void ResetAllSelections()
        {
            ErrorText = string.Empty;
            ClearResourceSelection();
            ClearTariffSelection();
            ClearArrivalSelection();
        }

        private void InitCommands()
        {
            // Re-runs station preselection and then clears the base class's refreshing flag, even
            // if preselection failed, because failures are caught inside.
            PullToRefreshCommand = new Command(async () =>
            {
                await PreselectedStations();
                IsRefreshing = false;
            });
            
            SelectDepartureStationCommand = new Command(async () =>
            {
                // The same cancellation source goes to the loading screen and to the request, so
                // both refer to one token for this command run.
                var cancellationSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupDepartureStation,
                    cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    // The position may be null when geolocation fails; it is passed on unchanged
                    // to the station request.
                    var position = await RequestPosition();
                    await GetDepartureStations(position, cancellationSource);

                    await _PopUpService.PushSelectDepartureStationAsync(SelectDepartureStationCallback,
                        DepartureStations);
                });
            });
            
            SelectArrivalStationCommand = new Command(async () =>
            {
                var cancellationSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupArrivalStation, cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    var position = await RequestPosition();
                    await GetArrivalStations(position, cancellationSource);
                    
                    await _PopUpService.PushSelectArrivalStationAsync(SelectArrivalStationCallback, ArrivalStations);
                });
            });
            
            SelectTariffCommand = new Command(async () =>
            {
                var cancellationSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupSearchTariff,
                    cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    await _PopUpService.PushSelectTariffsAsync(SelectTariffCallback, _SettingsService,
                        _TariffService, _AlertService, _LocalizationService, _EssentialsService, _HelperService);
                });
            });

            SelectResourceCommand = new Command(async () =>
            {
                var cancellationSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupSearchResources,
                    cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    // Requires an arrival station and a tariff to be chosen: resources are looked
                    // up by the arrival station's connection id and the tariff id, with null as
                    // the third argument.
                    var resources = await _RentalService.RequestAllSpecifications(_SelectedArrivalStation.Connection.Id,
                        SelectedTariff.Id, null, cancellationSource.Token);

                    await _PopUpService.PushSelectResourceAsync(SelectResourceCallback, resources);
                });
            });
            
            PlaceReservationCommand = new Command(async () =>
            {
                var cancellationSource = _HelperService.CreateCancellationTokenSource();
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupCreateRent, cancellationSource);

                // A new Guid on every attempt gives each submitted reservation its own id, even
                // when the same selections are resent.
                _JmRequestPlaceReservation.Id = Guid.NewGuid();
                _JmRequestPlaceReservation.Specification = new JmRequestResource
                {
                    Size = SelectedResource.JmSpecification.Size,
                    BikeSeriesId = SelectedResource.JmSpecification.BikeSeries.Id
                };
                // The reservation is tied to the arrival station's connection, not the departure
                // station.
                _JmRequestPlaceReservation.ConnectionId = _SelectedArrivalStation.Connection.Id;
                _JmRequestPlaceReservation.TariffId = SelectedTariff.Id;
                _JmRequestPlaceReservation.From = string.Empty; // Set to null if this rent is from backend

                // On success it navigates to the initial rent page and then pops the popup; on
                // failure ExecuteWithTryCatch does the pop instead.
                await ExecuteWithTryCatch(async () =>
                {
                    await _RentalService.PlaceReservationAsync(_JmRequestPlaceReservation, cancellationSource.Token);
                    await _RentalService.NavigateToInitialRentPage(true);
                    await _PopUpService.PopAsync();
                });
            });
        }

        /// <summary>
        /// Both parameters are optional because PreselectedStations calls it with neither: no
        /// location and a newly created cancellation source, since no loading screen exists there.
        /// </summary>
        private async Task GetDepartureStations(GpsLocation Location = null, System.Threading.CancellationTokenSource CancellationSource = null)
        {
            var departmentStationCancellationSource = CancellationSource ?? _HelperService.CreateCancellationTokenSource();

            DepartureStations = await _RentalService.RequestDepartureStations(Location, departmentStationCancellationSource.Token);
        }

        private async Task GetArrivalStations(GpsLocation Location = null, System.Threading.CancellationTokenSource CancellationSource = null)
        {
            var arrivalStationCancellationSource = CancellationSource ?? _HelperService.CreateCancellationTokenSource();

            // Depends on _SelectedDepartureStation already being set, as arrival stations are
            // requested for that departure station's Id.
            ArrivalStations = await _RentalService.RequestArrivalStations(Location, _SelectedDepartureStation.Id, arrivalStationCancellationSource.Token);
        }

        /// <summary>
        /// Skips wizard steps when the choice is forced. With one departure and two arrival
        /// stations, the departure is filled and the step becomes ChooseArrival. With one of each,
        /// both are filled and the step becomes ChooseTariff. With several departure stations, or
        /// none, nothing changes.
        /// </summary>
        public async Task PreselectedStations()
        {
            await ExecuteWithTryCatch(async () => { await GetDepartureStations(); });

            // The null-conditional covers a failed fetch that left the list null; such a case
            // counts as not exactly one station.
            if (DepartureStations?.Count == 1)
            {
                _SelectedDepartureStation = DepartureStations.ElementAt(0);
                DepartureStationName = _SelectedDepartureStation.Name;

                await ExecuteWithTryCatch(async () => { await GetArrivalStations(); });

                if (ArrivalStations?.Count == 1)
                {
                    _SelectedArrivalStation = ArrivalStations.ElementAt(0);
                    ArrivalStationName = _SelectedArrivalStation.Name;
                    CurrentStep = RentSelectionStep.ChooseTariff;
                }
                else
                {
                    CurrentStep = RentSelectionStep.ChooseArrival;
                }
            }
        }

        /// <summary>
        /// Returns null on any failure instead of throwing, so station lookups can still run
        /// without a position.
        /// </summary>
        private async Task<GpsLocation> RequestPosition()
        {
            GpsLocation location = null;

            try
            {
                location = await _Geolocation.GetLocationAsync();
            }
            catch (Exception)
            {
                // Ignore this here, because it is optional and handled later
            }

            return location;
        }

        /// <summary>
        /// The catch clauses run from most to least specific, and every branch ends by popping one
        /// popup so the loading screen does not stay open.
        /// </summary>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method.Invoke();
            }
            catch (ServerValidationException ServerValidationException)
            {
                // The exception message is parsed as a list of validation errors and joined with
                // line breaks. For example, errors A and B give "A", a newline, then "B", with no
                // leading newline.
                ErrorText = string.Empty;
                foreach (var validationError in _JsonParser.DeserializeValidationErrorToList(ServerValidationException
                    .Message))
                {
                    ErrorText += (string.IsNullOrEmpty(ErrorText) ? string.Empty : Environment.NewLine) + validationError.Message;
                }

                await _PopUpService.PopAsync();
            }
            catch (LocalizedException Exception)
            {
                ErrorText = Exception.Message;
                await _PopUpService.PopAsync();
            }
            catch (ShowDialogException DialogException)
            {
                // Shows the exception's own message in a danger alert rather than in ErrorText.
                _AlertService.ShowInfo(new InfoMessage(
                    _LocalizationService.DisplayAlertAttention,
                    DialogException.Message,
                    InfoType.Danger));
                
                await _PopUpService.PopAsync();
            }
            catch (NoInternetException)
            {
                // Setting Connected to false raises a property change that OnPropertyChanged
                // catches, which disables the send button.
                Connected = false;
                await _PopUpService.PopAsync();
            }
            catch (Exception Exception)
            {
                // Any other exception whose message contains "canceled", such as one from a
                // cancelled token, shows no alert but still pops the popup.
                if (!Exception.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(
                        _LocalizationService.DisplayAlertAttention,
                        _LocalizationService.ExceptionGeneralFailure,
                        InfoType.Danger));
                
                await _PopUpService.PopAsync();
            }
        }
        
        ~RentNowViewModel()
        {
            // Removes the self-subscription added in the constructor.
            PropertyChanged -= OnPropertyChanged;
        }
    }
}
