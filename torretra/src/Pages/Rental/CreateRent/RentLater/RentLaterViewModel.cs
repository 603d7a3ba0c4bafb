/*
 * Drives a step-by-step reservation form: the user picks a departure station, an arrival station,
 * a start date and time, a tariff and a bike, then sends the reservation. CurrentStep records how
 * far the form has got. Each selection callback either moves the step forward or, when an earlier
 * choice changes, clears the later choices that depended on it. The commands push a loading popup,
 * fetch data through the rental and tariff services, and open a selection popup that answers
 * through one of the callback delegates, which then pops the popup. Each rental-service request
 * runs inside ExecuteWithTryCatch, which turns failures into error text, alerts or a
 * lost-connection flag.
 */
using torretra.Data.JsonModels;
using torretra.Data.JsonModels.Request;
using torretra.Framework.Json;
using torretra.Framework.Localization;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Custom;
using torretra.Pages.Rental.Reservations;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Services.Tariffs;
using torretra.Utility.Exceptions;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace torretra.Pages.Rental.CreateRent.RentLater
{
    public class RentLaterViewModel : BaseViewModel
    {
        /// <summary>
        /// Delegates handed to the selection popups; each points at a private handler below and is
        /// assigned once in the constructor, so a popup's choice lands in this view model's state.
        /// </summary>
        public readonly SelectDepartureStationCallback SelectDepartureStationCallback;
        public readonly SelectArrivalStationCallback   SelectArrivalStationCallback;
        public readonly SelectTariffCallback SelectTariffCallback;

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
        private readonly ILocalize _Localize;
        private readonly IGeolocation _Geolocation;
        private readonly INavigationService _NavigationService;
        #endregion

        #region MessagingCenter date selection events
        [ExcludeFromCodeCoverage]
        public void SubscribeMessagingCenterDateSelectedEvents()
        {
            // Once a date is reported, focus moves on to the time picker so date and time are set
            // in one pass; the message payload is ignored.
            MessagingCenter.Subscribe<string>(this, "StartDateSelected", (Sender) =>
            {
                _StartTimePickerReferences.Item2.Focus();
            });
            // The time confirmation runs StartTimeSelected, which formats the chosen start and
            // updates the step.
            MessagingCenter.Subscribe<string>(this, "StartTimeSelected", (Sender) =>
            {
                StartTimeSelected();
            });
        }
        #endregion

        /// <summary>
        /// Item1 is the date picker and Item2 the time picker; it stays null until
        /// SetPickerReferences runs, yet the date events, StartTimeSelected and
        /// SelectStartTimeCommand all dereference it, so that call must come first.
        /// </summary>
        private Tuple<DatePicker, TimePicker> _StartTimePickerReferences;

        public void SetPickerReferences(TorretraDatePicker    StartDatePicker,
                                        TorretraTimePicker    StartTimePicker)
        {
            _StartTimePickerReferences = new Tuple<DatePicker, TimePicker>(StartDatePicker, StartTimePicker);
        }

        public RentLaterViewModel(  ILocalizationService LocalizationService,
                                    IPopUpService PopUpService,
                                    IRentalService RentalService,
                                    ITariffService TariffService,
                                    IJsonParser JsonParser,
                                    IHelperService HelperService,
                                    ISettingsService SettingsService,
                                    INavigationService NavigationService,
                                    IAlertService AlertService,
                                    IEssentialsService EssentialsService,
                                    ILocalize Localize,
                                    IGeolocation Geolocation)
        {
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _RentalService = RentalService;
            _TariffService = TariffService;
            _JsonParser = JsonParser;
            _HelperService = HelperService;
            _SettingsService = SettingsService;
            _NavigationService = NavigationService;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _Localize = Localize;
            _Geolocation = Geolocation;

            // The form opens at the departure step; the callbacks are bound before InitCommands so
            // the commands can pass them on to the popups.
            _CurrentStep = RentSelectionStep.ChooseDeparture;
            SelectDepartureStationCallback = DepartureStationSelected;
            SelectArrivalStationCallback = ArrivalStationSelected;
            SelectTariffCallback = TariffSelected;
            SelectResourceCallback = ResourceSelected;

            // One request object per view model, reused by every reservation attempt;
            // PlaceReservationCommand overwrites its fields each time.
            _JmRequestPlaceReservation = new JmRequestPlaceReservation();

            InitCommands();
        }

        #region Order of RentSelectionStep
        private RentSelectionStep _CurrentStep;
        public RentSelectionStep CurrentStep
        {
            get
            {
                return _CurrentStep;
            }
            set
            {
                // The send button follows the step: it is enabled only while the step is
                // SendRequest, and any later step change through this setter disables it again.
                IsSendBtnEnabled = value == RentSelectionStep.SendRequest;
                SetProperty(ref _CurrentStep, value);
            }
        }
        #endregion

        #region SendRequest-Button
        private bool _IsSendBtnEnabled;
        public bool IsSendBtnEnabled
        {
            get
            {
                return _IsSendBtnEnabled;
            }
            set
            {
                SetProperty(ref _IsSendBtnEnabled, value);
            }
        }
        #endregion

        #region ErrorText
        private string _ErrorText;
        public string ErrorText
        {
            get
            {
                return _ErrorText;
            }
            set
            {
                // Visibility follows the text, so assigning null or an empty string hides the
                // error.
                IsErrorTextVisible = !string.IsNullOrEmpty(value);
                SetProperty(ref _ErrorText, value);
            }
        }

        private bool _IsErrorTextVisible;
        public bool IsErrorTextVisible
        {
            get
            {
                return _IsErrorTextVisible;
            }
            set
            {
                SetProperty(ref _IsErrorTextVisible, value);
            }
        }
        #endregion

        #region DepartureStation
        public ICommand SelectDepartureStationCommand { get; set; }

        /// <summary>
        /// GetArrivalStations reads this station's Id, so arrival stations can only be fetched once
        /// a departure station has been chosen or preselected.
        /// </summary>
        private JmDepartureStation _SelectedDepartureStation;

        private List<JmDepartureStation> _DepartureStations;
        public List<JmDepartureStation> DepartureStations
        {
            get
            {
                return _DepartureStations;
            }
            set
            {
                SetProperty(ref _DepartureStations, value);
            }
        }

        private string _DepartureStationName;
        public string DepartureStationName
        {
            get
            {
                return _DepartureStationName;
            }
            set
            {
                SetProperty(ref _DepartureStationName, value);
            }
        }
        #endregion

        #region ArrivalStation
        public ICommand SelectArrivalStationCommand { get; set; }
        public JmArrivalStation SelectedArrivalStation;

        private List<JmArrivalStation> _ArrivalStations;
        public List<JmArrivalStation> ArrivalStations
        {
            get
            {
                return _ArrivalStations;
            }
            set
            {
                SetProperty(ref _ArrivalStations, value);
            }
        }

        private string _ArrivalStationName;
        public string ArrivalStationName
        {
            get { return _ArrivalStationName; }
            set { SetProperty(ref _ArrivalStationName, value); }
        }
        #endregion

        #region StartTime
        /// <summary>
        /// StartDate and StartTime are kept apart and combined as StartDate?.Date + StartTime
        /// wherever a start is needed; that sum is null if either part is null.
        /// </summary>
        private DateTime? _StartDate;
        public DateTime? StartDate
        {
            get
            {
                return _StartDate;
            }
            set
            {
                SetProperty(ref _StartDate, value);
            }
        }

        private TimeSpan? _StartTime;
        public TimeSpan? StartTime
        {
            get
            {
                return _StartTime;
            }
            set
            {
                SetProperty(ref _StartTime, value);
            }
        }

        /// <summary>
        /// Display text built by StartTimeSelected; the requests use StartDate and StartTime, not
        /// this string.
        /// </summary>
        private string _StartDateTime;
        public string StartDateTime
        {
            get
            {
                return _StartDateTime;
            }
            set
            {
                SetProperty(ref _StartDateTime, value);
            }
        }

        public ICommand SelectStartTimeCommand { get; set; }
        #endregion

        #region Tariff
        public ICommand SelectTariffCommand { get; set; }

        public JmTariff SelectedTariff;

        private string _TariffName;
        public string TariffName
        {
            get { return _TariffName; }
            set { SetProperty(ref _TariffName, value); }
        }

        private string _TariffType;
        public string TariffType
        {
            get { return _TariffType; }
            set { SetProperty(ref _TariffType, value); }
        }

        #endregion

        #region Bike
        public ICommand SelectResourceCommand { get; set; }
        /// <summary>
        /// Bound to ResourceSelected in the constructor and passed to the bike selection popup.
        /// </summary>
        public SelectResourceCallback SelectResourceCallback;

        public JmResource SelectedResource;

        private string _ResourceName;
        public string ResourceName
        {
            get { return _ResourceName; }
            set { SetProperty(ref _ResourceName, value); }
        }
        #endregion

        #region SendRequest-Btn
        public ICommand PlaceReservationCommand { get; set; }
        #endregion

        public ICommand PullToRefreshCommand { get; set; }

        /// <summary>
        /// Set from the stored date picker by SelectStartTimeCommand just before it is focused.
        /// </summary>
        public DatePicker StartPicker;

        #region Callbacks
        /// <summary>
        /// Choosing a departure station again after moving on invalidates everything downstream,
        /// because arrival stations are fetched for one departure station's Id.
        /// </summary>
        private void DepartureStationSelected(JmDepartureStation JmDepartureStation)
        {
            // reset selections, when going back and selecting a new departure station
            if (CurrentStep > 0)
                ResetAllSelections();

            DepartureStationName = JmDepartureStation.Name;
            _SelectedDepartureStation = JmDepartureStation;
            CurrentStep = RentSelectionStep.ChooseArrival;

            _PopUpService.PopAsync();
        }

        private void ArrivalStationSelected(JmArrivalStation JmArrivalStation)
        {
            ArrivalStationName = JmArrivalStation.Name;
            SelectedArrivalStation = JmArrivalStation;

            // A first arrival choice moves the form on to the start time; picking a different
            // arrival later keeps the start time and tariff.
            if (CurrentStep == RentSelectionStep.ChooseArrival)
            {
                CurrentStep = RentSelectionStep.ChooseStartTime;
            }

            // Past the tariff step a bike list was fetched for the old arrival station's
            // connection, so the bike is cleared and must be picked again.
            if (CurrentStep > RentSelectionStep.ChooseTariff)
            {
                ClearResourceSelection();
                CurrentStep = RentSelectionStep.ChooseBike;
            }

            _PopUpService.PopAsync();
        }

        #region Clear
        private void ClearArrivalSelection()
        {
            ArrivalStationName = string.Empty;
            SelectedArrivalStation = null;
        }
        #endregion

        public void StartTimeSelected()
        {
            _StartTimePickerReferences.Item2.Unfocus(); // because datepicker retains focus once date is selected, so need to refocus
            _EssentialsService.BeginInvokeOnMainThread(() =>
            {
                // A changed start changes which tariffs and bikes are offered, so once the tariff
                // step was reached both tariff and bike are cleared.
                if (CurrentStep >= RentSelectionStep.ChooseTariff)
                {
                    ClearResourceSelection();
                    ClearTariffSelection();
                    CurrentStep = RentSelectionStep.ChooseBike;
                }

                // With both parts set, the step becomes ChooseTariff, replacing the ChooseBike set
                // just above, so a tariff is picked for the new time.
                if (StartDate != null &&
                    StartTime != null)
                {
                    // The text shows a two-digit day and a dot, the full month name in the current
                    // culture, the four-digit year, a comma and a 24-hour time.
                    StartDateTime = ((DateTime)(StartDate?.Date + StartTime)).ToString("dd. MMMM yyyy, HH:mm", _Localize.GetCurrentCultureInfo());
                    CurrentStep = RentSelectionStep.ChooseTariff;
                }
            });
        }

        #region Clear
        private void ClearStartTimeSelection()
        {
            StartDateTime = string.Empty;
        }

        /// <summary>
        /// Page teardown hook; it only removes the two messaging subscriptions made above.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public void CleanRentStartPage()
        {
            UnsubscribeMessagingCenterDateSelecetedEvents();
        }

        [ExcludeFromCodeCoverage]
        public void UnsubscribeMessagingCenterDateSelecetedEvents()
        {
            MessagingCenter.Unsubscribe<string>(this, "StartDateSelected");
            MessagingCenter.Unsubscribe<string>(this, "StartTimeSelected");
        }
        #endregion

        private void TariffSelected(JmTariff JmTariff)
        {
            // Changing the tariff after a bike was chosen clears the bike, since bikes are
            // requested per tariff Id.
            if (CurrentStep > RentSelectionStep.ChooseTariff)
                ClearResourceSelection();

            TariffName = JmTariff.Name;
            SelectedTariff = JmTariff;
            TariffType = JmTariff.Type;
            // Any tariff choice, first or repeated, lands on the bike step, which also turns the
            // send button off until a bike is picked again.
            CurrentStep = RentSelectionStep.ChooseBike;

            _PopUpService.PopAsync();
        }

        #region Clear
        private void ClearTariffSelection()
        {
            TariffName = string.Empty;
            SelectedTariff = null;
        }
        #endregion

        private void ResourceSelected(  JmResource  JmResource)
        {
            SelectedResource = JmResource;
            // The display name is the bike series name and the size joined by a space; every
            // offered resource must carry a JmSpecification with a BikeSeries.
            ResourceName = SelectedResource.JmSpecification.BikeSeries.Name + " " + SelectedResource.JmSpecification.Size;

            // This is the only place that reaches SendRequest and so enables the send button.
            CurrentStep = RentSelectionStep.SendRequest;
            _PopUpService.PopAsync();
        }

        #region Clear
        private void ClearResourceSelection()
        {
            ResourceName = string.Empty;
            SelectedResource = null;
        }
        #endregion

        /// <summary>
        /// Clears the error and every choice after departure; StartDate and StartTime keep their
        /// values, only the formatted start text is emptied.
        /// </summary>
        private void ResetAllSelections()
        {
            ErrorText = string.Empty;

            ClearResourceSelection();
            ClearTariffSelection();
            ClearArrivalSelection();
            ClearStartTimeSelection();
        }
        #endregion

        #region Commands
        private readonly JmRequestPlaceReservation _JmRequestPlaceReservation;
        private void InitCommands()
        {
            // Re-runs the station preselection and then clears IsRefreshing.
            PullToRefreshCommand = new Command(async () =>
            {
                await PreselectedStations();
                IsRefreshing = false;
            });

            SelectDepartureStationCommand = new Command(async () =>
            {
                // Each command makes its own cancellation source and shares it between the loading
                // popup and the request it starts.
                CancellationTokenSource cancellationSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupDepartureStation, cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    // The position is optional: RequestPosition yields null on any failure, and
                    // the stations are then requested without a location.
                    GpsLocation location = await RequestPosition();
                    await GetDepartureStations(location, cancellationSource);

                    // The fetched list is stored in DepartureStations and then handed to the
                    // popup, which answers through SelectDepartureStationCallback.
                    await _PopUpService.PushSelectDepartureStationAsync(SelectDepartureStationCallback, DepartureStations);
                });
            });

            SelectArrivalStationCommand = new Command(async () =>
            {
                CancellationTokenSource cancellationSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupArrivalStation, cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    GpsLocation location = await RequestPosition();
                    // Needs a selected departure station, since GetArrivalStations reads its Id.
                    await GetArrivalStations(location, cancellationSource);

                    await _PopUpService.PushSelectArrivalStationAsync(SelectArrivalStationCallback, ArrivalStations);
                });
            });

            // Defaults date and time to now when nothing was chosen yet, then focuses the date
            // picker on the main thread; the messaging subscriptions carry the flow on to the time
            // picker and StartTimeSelected.
            SelectStartTimeCommand = new Command(() =>
            {
                StartDate ??= DateTime.Now;
                StartTime ??= DateTime.Now.TimeOfDay;

                StartPicker = _StartTimePickerReferences.Item1;

                if (StartPicker != null)
                {
                    _EssentialsService.BeginInvokeOnMainThread(() =>
                    {
                        StartPicker.Focus();
                    });
                }
            });

            SelectTariffCommand = new Command(async () =>
            {
                CancellationTokenSource cancellationSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupSearchTariff, cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    // The tariff popup receives the services it works with plus the combined
                    // start, which is null when date or time is unset.
                    await _PopUpService.PushSelectTariffsAsync(SelectTariffCallback,
                                                                _SettingsService,
                                                                _TariffService,
                                                                _AlertService,
                                                                _LocalizationService,
                                                                _EssentialsService,
                                                                _HelperService,
                                                                StartDate?.Date + StartTime);
                });
            });

            SelectResourceCommand = new Command(async () =>
            {
                CancellationTokenSource cancellationSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupSearchResources, cancellationSource);

                await ExecuteWithTryCatch(async () =>
                {
                    // Bikes are requested for the arrival station's connection, the chosen tariff
                    // and the start, so SelectedArrivalStation and SelectedTariff must both be set
                    // before this command runs.
                    List<JmResource> jmResource = await _RentalService.RequestAllSpecifications(SelectedArrivalStation.Connection.Id,
                                                                                                SelectedTariff.Id,
                                                                                                StartDate?.Date + StartTime,
                                                                                                cancellationSource.Token);

                    await _PopUpService.PushSelectResourceAsync(SelectResourceCallback, jmResource);
                });
            });

            PlaceReservationCommand = new Command(async () =>
            {
                CancellationTokenSource cancellationSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.RentNowPopupCreateRent, cancellationSource);

                // A new id on every attempt, so a retry after a failure goes out as a new
                // reservation request.
                _JmRequestPlaceReservation.Id = Guid.NewGuid();

                _JmRequestPlaceReservation.Specification = new JmRequestResource()
                {
                    Size = SelectedResource.JmSpecification.Size,
                    BikeSeriesId = SelectedResource.JmSpecification.BikeSeries.Id,
                };

                // The request carries the arrival station's connection id and the tariff id; the
                // departure station is not sent.
                _JmRequestPlaceReservation.ConnectionId = SelectedArrivalStation.Connection.Id;
                _JmRequestPlaceReservation.TariffId = SelectedTariff.Id;

                // From is only rewritten when a start date exists; otherwise it keeps whatever an
                // earlier attempt left on the reused request.
                if (StartDate != null)
                {
                    // Invariant format with an unpadded month and a padded day: month 3, day 5 at
                    // 14:30 gives the year followed by -3-05 14:30. If StartTime is null the sum
                    // is null and From becomes an empty string.
                    string startDateString = (StartDate?.Date + StartTime)?.ToString("yyyy-M-dd HH:mm", CultureInfo.InvariantCulture);
                    _JmRequestPlaceReservation.From = !string.IsNullOrEmpty(startDateString) ? startDateString : "";
                }

                await ExecuteWithTryCatch(async () =>
                {
                    // On success a toast is shown, the app navigates to ReservationPage, and only
                    // after that is the popup popped.
                    await _RentalService.PlaceReservationAsync(_JmRequestPlaceReservation, cancellationSource.Token);

                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.RentLaterToastTitleReservationSuccessful,
                                                            _LocalizationService.RentLaterToastMessageReservationSuccessful,
                                                            InfoType.Success));

                    await _NavigationService.NavigateToAsync<ReservationPage>();

                    await _PopUpService.PopAsync();
                });
            });
        }

        private async Task GetDepartureStations(GpsLocation Location = null, CancellationTokenSource CancellationSource = null)
        {
            // Uses the caller's cancellation source when one is given, else creates one; the
            // preselection path passes neither, so stations are requested with a null location.
            CancellationTokenSource cancellationSource = CancellationSource ?? _HelperService.CreateCancellationTokenSource();
            DepartureStations = await _RentalService.RequestDepartureStations(Location, cancellationSource.Token);
        }

        private async Task GetArrivalStations(GpsLocation Location = null, CancellationTokenSource CancellationSource = null)
        {
            CancellationTokenSource cancellationSource = CancellationSource ?? _HelperService.CreateCancellationTokenSource();
            ArrivalStations = await _RentalService.RequestArrivalStations(Location, _SelectedDepartureStation.Id, cancellationSource.Token);
        }

        /// <summary>
        /// Any exception from the location lookup is swallowed and yields null, so station lookups
        /// go on without a position.
        /// </summary>
        private async Task<GpsLocation> RequestPosition()
        {
            GpsLocation location = null;
            try
            {
                location = await _Geolocation.GetLocationAsync();
            }
            catch (Exception) { }
            return location;
        }

        /// <summary>
        /// Fills in the first steps when there is no real choice. Exactly one departure station is
        /// selected directly; then exactly one arrival station moves the form to ChooseStartTime,
        /// otherwise it waits at ChooseArrival. With zero or several departure stations the step is
        /// left as it was. A failed fetch leaves the earlier list in place, so the count is checked
        /// on that list.
        /// </summary>
        public async Task PreselectedStations()
        {
            await ExecuteWithTryCatch(async () =>
            {
                await GetDepartureStations();

            });

            if (DepartureStations?.Count == 1)
            {
                _SelectedDepartureStation = DepartureStations.ElementAt(0);
                DepartureStationName = _SelectedDepartureStation.Name;

                await ExecuteWithTryCatch(async () =>
                {
                    await GetArrivalStations();
                });

                if (ArrivalStations?.Count == 1)
                {
                    SelectedArrivalStation = ArrivalStations.ElementAt(0);
                    ArrivalStationName = SelectedArrivalStation.Name;

                    CurrentStep = RentSelectionStep.ChooseStartTime;

                }
                else
                {
                    CurrentStep = RentSelectionStep.ChooseArrival;
                }
            }
        }

        #endregion

        #region Exception-Handling
        /// <summary>
        /// Runs the given work and maps failures onto the view: error text, an alert or the
        /// Connected flag. Each handled failure calls PopAsync once; the success path does not pop
        /// here. The specific exception types are caught before the general one.
        /// </summary>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method.Invoke();
            }
            catch (ServerValidationException ex)
            {
                // The exception message is parsed as a list of validation errors whose messages
                // are joined with no separator, so errors "A." and "B." show as "A.B.".
                List<JmValidationError> jmValidationErrorList = _JsonParser.DeserializeValidationErrorToList(ex.Message);

                ErrorText = "";
                foreach (JmValidationError jmValidationError in jmValidationErrorList)
                {
                    ErrorText += jmValidationError.Message;
                }
                await _PopUpService.PopAsync();
            }
            catch (LocalizedException LocalizedException)
            {
                ErrorText = LocalizedException.Message;
                await _PopUpService.PopAsync();
            }
            catch (ShowDialogException ShowDialogException)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, ShowDialogException.Message, InfoType.Danger));
                await _PopUpService.PopAsync();
            }
            catch (NoInternetException)
            {
                // Only flags the lost connection through Connected; no text or alert is shown.
                Connected = false;
                await _PopUpService.PopAsync();
            }
            catch (Exception ex)
            {
                // Messages containing the lowercase word canceled, such as that of a cancelled
                // task, get no alert, but the popup is still popped.
                if (!ex.Message.Contains("canceled"))
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                await _PopUpService.PopAsync();
            }
        }
        #endregion
    }
}
