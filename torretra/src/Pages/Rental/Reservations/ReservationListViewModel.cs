/*
 * Turns one Reservation into display strings for a reservation list row and offers two commands on
 * it. The constructor stores the reservation and services, builds the commands, then fills the
 * bound properties once; nothing in this class refreshes them later. CancelCommand asks the user
 * to confirm, pushes a loading popup, cancels through the rental service and reloads
 * ReservationPage. Failures become alerts or clear the Connected flag, and the popup is popped in
 * a finally block once the cancel attempt has begun. NavigateToCurrentRentCommand hands navigation
 * to the rental service.
 */
using torretra.Framework.Localization;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.Rental.StartRent;
using torretra.Services.Alerts;
using System;
using System.Windows.Input;
using torretra.Data.Entities;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Rental;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Rental.Reservations
{
    public class ReservationListViewModel : BaseViewModel
    {
        private readonly IRentalService _RentalService;
        private readonly IPopUpService _PopUpService;
        private readonly ILocalizationService _LocalizationService;
        private readonly INavigationService _NavigationService;
        private readonly IAlertService _AlertService;
        private readonly ILocalize _Localize;

        private string _DepartureStation;
        private string _ArrivalStation;
        private string _Type;
        /// <summary>
        /// When true, CancelCommand returns at once without asking; nothing in this class sets it,
        /// so it keeps its default of false unless set from outside.
        /// </summary>
        private bool _IsActiveRent;
        private string _TariffType;


        public ICommand CancelCommand { get; set; }
        public ICommand NavigateToCurrentRentCommand { get; set; }

        public string DepartureStation
        {
            get => _DepartureStation;
            set => SetProperty(ref _DepartureStation, value);
        }

        public string ArrivalStation
        {
            get => _ArrivalStation;
            set => SetProperty(ref _ArrivalStation, value);
        }

        public string Type
        {
            get => _Type;
            set => SetProperty(ref _Type, value);
        }

        public bool IsActiveRent
        {
            get => _IsActiveRent;
            set => SetProperty(ref _IsActiveRent, value);
        }

        public string TariffType
        {
            get => _TariffType;
            set => SetProperty(ref _TariffType, value);
        }

        /// <summary>
        /// May be null; InitProperties then leaves every display property at null.
        /// </summary>
        private readonly Reservation _Reservation;

        public ReservationListViewModel(Reservation Reservation, IRentalService RentalService, IPopUpService PopUpService, ILocalizationService LocalizationService, INavigationService NavigationService, IAlertService AlertService, ILocalize Localize)
        {
            _Reservation = Reservation;
            _RentalService = RentalService;
            _PopUpService = PopUpService;
            _LocalizationService = LocalizationService;
            _NavigationService = NavigationService;
            _AlertService = AlertService;
            _Localize = Localize;

            InitCommands();
            InitProperties();
        }

        private void InitProperties()
        {
            if (_Reservation == null)
            {
                return;
            }

            // Each property is set only when its whole source chain is non-null; otherwise it
            // stays null rather than showing a partial value.
            if (_Reservation?.Tariff?.Type != null)
            {
                TariffType = _Reservation.Tariff.Type;
            }

            if (_Reservation?.DepartureStation?.Name != null)
            {
                // Station name in upper case, then the start time as two-digit day, month and year
                // plus 24-hour time, formatted with the culture from _Localize, e.g. "MAIN ST -
                // 05.03.24 14:30".
                DepartureStation = _Reservation.DepartureStation.Name.ToUpper() + " - " + _Reservation.From.ToString("dd.MM.yy HH:mm", _Localize.GetCurrentCultureInfo());
            }

            if (_Reservation?.ArrivalStation?.Name != null)
            {
                // Same layout as the departure line, but uses the reservation's end time (Until).
                ArrivalStation = _Reservation.ArrivalStation.Name.ToUpper() + " - " + _Reservation.Until.ToString("dd.MM.yy HH:mm", _Localize.GetCurrentCultureInfo());
            }

            if (_Reservation?.Specification?.BikeSeries?.Name != null)
            {
                // Only the first character of Size is kept; the IsNullOrEmpty check guards the
                // [..1] range, which would throw on an empty string. Series "City" with size
                // "Medium" gives "City - Gr. M", while an empty size gives "City - Gr. " with
                // nothing after it.
                Type = _Reservation.Specification.BikeSeries.Name + " - Gr. " + (string.IsNullOrEmpty(_Reservation.Specification.Size) ? string.Empty : _Reservation.Specification.Size[..1]);
                // Upper-cases the whole label, so the example becomes "CITY - GR. M".
                Type = Type.ToUpper();
            }
        }

        private void InitCommands()
        {
            CancelCommand = new Command(async () =>
            {
                if (IsActiveRent)
                {
                    return;
                }

                // A false result means the user did not confirm, and the method stops before any
                // popup or service call.
                var reservationCanceled = await _AlertService.ShowAlert(_LocalizationService.DisplayAlertAttention, _LocalizationService.DisplayAlertReverseReservation, _LocalizationService.DisplayAlertOk, _LocalizationService.DisplayAlertCancel);

                if (!reservationCanceled)
                {
                    return;
                }

                // Pushed before the try block so that the finally block always has a popup to pop
                // once cancellation starts.
                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.ReservationPopupReverseReservation);

                try
                {
                    await _RentalService.CancelReservationAsync(_Reservation.Id);
                    // Reached only if the cancel call did not throw; reopening ReservationPage
                    // lets it show the updated list.
                    await _NavigationService.NavigateToAsync<ReservationPage>();
                }
                catch (LocalizedException E)
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, E.Message, InfoType.Danger));
                }
                catch (ShowDialogException E)
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, E.Message, InfoType.Danger));
                }
                catch (NoInternetException)
                {
                    // A lost connection shows no message; the error is reported only through the
                    // Connected flag.
                    Connected = false;
                }
                catch (Exception E)
                {
                    // Exceptions whose message contains "canceled" are dropped silently; any other
                    // unexpected exception shows the general failure text instead of its own
                    // message.
                    if (!E.Message.Contains("canceled"))
                    {
                        _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                    }
                }
                finally
                {
                    await _PopUpService.PopAsync();
                }
            });

            NavigateToCurrentRentCommand = new Command(async () =>
            {
                // Passes false, whereas StartRentViewModel passes true to the same call.
                await _RentalService.NavigateToInitialRentPage(false);
            });
        }
    }
}
