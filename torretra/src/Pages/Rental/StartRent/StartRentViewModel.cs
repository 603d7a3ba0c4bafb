/*
 * Shows one upcoming reservation from StartRentModel and lets the user start it, cancel it or
 * refresh. The constructor subscribes to the countdown's Tick, builds the commands, then copies
 * the model into bound strings. It either starts a countdown to the start time or, if that time
 * has already passed, shows the start button. Start and cancel push a loading popup that shares a
 * cancellation source with the service call. All three commands run their work through
 * ExecuteWithTryCatch, which turns failures into alerts or a cleared Connected flag and pops a
 * popup in its finally block. When the countdown reaches zero it is stopped and the start button
 * appears.
 */
using torretra.Framework.MVVM;
using torretra.Pages.Custom.CountDownTimer;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Rental;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Rental.StartRent
{
    public class StartRentViewModel : BaseViewModel
    {
        private readonly ICountDown _CountDown;
        private readonly IRentalService _RentalService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;
        private readonly IHelperService _HelperService;
        private readonly IAlertService _AlertService;
        private readonly ISettingsService _SettingsService;

        private string _CountDownText;
        /// <summary>
        /// Becomes true either right away, when the start time has passed, or when the countdown
        /// reaches zero; nothing here sets it back to false.
        /// </summary>
        private bool _IsStartBtnVisible;
        private string _BookingNumber;
        private string _SpecificationName;
        private string _ImageUrl;
        private string _Tariff;
        private string _DepartureStation;
        private string _DepartureDateTime;
        private string _ArrivalStation;
        private string _ArrivalDateTime;
        private string _TariffType;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand StartRentCommand { get; set; }
        public ICommand ReverseRentCommand { get; set; }
        
        public string CountDownText
        {
            get => _CountDownText;
            set => SetProperty(ref _CountDownText, value);
        }

        public bool IsStartBtnVisible
        {
            get => _IsStartBtnVisible;
            set => SetProperty(ref _IsStartBtnVisible, value);
        }

        public string BookingNumber
        {
            get => _BookingNumber;
            set => SetProperty(ref _BookingNumber, value);
        }

        public string SpecificationName
        {
            get => _SpecificationName;
            set => SetProperty(ref _SpecificationName, value);
        }

        public string ImageUrl
        {
            get => _ImageUrl;
            set => SetProperty(ref _ImageUrl, value);
        }

        public string Tariff
        {
            get => _Tariff;
            set => SetProperty(ref _Tariff, value);
        }

        public string DepartureStation
        {
            get => _DepartureStation;
            set => SetProperty(ref _DepartureStation, value);
        }

        public string DepartureDateTime
        {
            get => _DepartureDateTime;
            set => SetProperty(ref _DepartureDateTime, value);
        }

        public string ArrivalStation
        {
            get => _ArrivalStation;
            set => SetProperty(ref _ArrivalStation, value);
        }

        public string ArrivalDateTime
        {
            get => _ArrivalDateTime;
            set => SetProperty(ref _ArrivalDateTime, value);
        }

        public string TariffType
        {
            get => _TariffType;
            set => SetProperty(ref _TariffType, value);
        }

        /// <summary>
        /// Set once in the constructor; every displayed value and both service calls use its data.
        /// </summary>
        private StartRentModel StartRentModel { get; }

        public StartRentViewModel(ICountDown CountDown, IRentalService RentalService, ILocalizationService LocalizationService, IPopUpService PopUpService, IHelperService HelperService, IAlertService AlertService, StartRentModel StartRentModel, ISettingsService SettingsService)
        {
            _CountDown = CountDown;
            // Subscribed before UpdateViewModel may start the countdown, so the first tick already
            // reaches CountDownOnTick.
            _CountDown.Tick += CountDownOnTick;
            _RentalService = RentalService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;
            _HelperService = HelperService;
            _AlertService = AlertService;
            _SettingsService = SettingsService;

            this.StartRentModel = StartRentModel;

            InitCommands();
            // Must run after StartRentModel is assigned, because it reads every field from it and
            // may start the countdown.
            UpdateViewModel();
        }

        private void InitCommands()
        {
            PullToRefreshCommand = new Command(async () =>
            {
                await ExecuteWithTryCatch(async () =>
                {
                    // Refresh re-runs the rental service's navigation to the initial rent page;
                    // IsRefreshing is cleared in the finally block of ExecuteWithTryCatch.
                    await _RentalService.NavigateToInitialRentPage(true);
                });
            });

            StartRentCommand = new Command(async () =>
            {
                // The same source goes both to the loading screen and to the service call, so the
                // two share one token.
                var cancellationTokenSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.StartRentPopupStartReservation, cancellationTokenSource);

                await ExecuteWithTryCatch(async () =>
                {
                    await _RentalService.StartReservationAsync(StartRentModel.Id, cancellationTokenSource.Token);
                    await _RentalService.NavigateToInitialRentPage(true);
                    // Reset to 0 only after the reservation has started and the navigation has
                    // finished without throwing.
                    _SettingsService.AxaOtPwIndex = 0;
                });
            });

            ReverseRentCommand = new Command(async () =>
            {
                var cancellationTokenSource = _HelperService.CreateCancellationTokenSource();

                await _PopUpService.PushLoadingScreenAsync(_LocalizationService.StartRentPopupStartReservationWillBeCanceled, cancellationTokenSource);

                await ExecuteWithTryCatch(async () =>
                {
                    await _RentalService.CancelReservationAsync(StartRentModel.Id, cancellationTokenSource.Token);
                    await _RentalService.NavigateToInitialRentPage(true);
                    await _PopUpService.PopAsync();
                });
            });
        }

        private void CountDownOnTick(object Sender, CountDownEventArgs Args)
        {
            // A null FormattedOutput is shown as an empty string instead of null.
            CountDownText = Args.FormattedOutput ?? "";

            // Returns while time remains: with 0.4 seconds left it returns, while at 0 or below
            // the countdown stops and the button appears.
            if (!(Args.CountdownTick.TotalSeconds <= 0))
            {
                return;
            }

            _CountDown.Stop();
            IsStartBtnVisible = true;
        }

        private void UpdateViewModel()
        {
            // Keeps only the first five characters of the Id's string form, so that string must be
            // at least five characters long or Substring throws.
            BookingNumber = _LocalizationService.StartRentLabelBookingNr + " " + StartRentModel.Id.ToString().Substring(0, 5);
            // SpecificationName must not be null, or ToUpper throws during construction.
            SpecificationName = StartRentModel.SpecificationName.ToUpper();
            ImageUrl = StartRentModel.ImageUrl;
            Tariff = StartRentModel.Tariff;
            TariffType = StartRentModel.TariffType;
            DepartureStation = StartRentModel.DepartureStation;
            // No culture is passed here, so the current culture applies, unlike the reservation
            // list, which uses _Localize.
            DepartureDateTime = StartRentModel.From.ToString("dd.MM.yyyy - HH:mm");
            ArrivalStation = StartRentModel.ArrivalStation;
            ArrivalDateTime = StartRentModel.End.ToString("dd.MM.yyyy - HH:mm");

            ShowCountDownOrButton();
        }

        private void ShowCountDownOrButton()
        {
            // A start time equal to or later than now starts the countdown; a past start time
            // skips it and shows the start button at once.
            if (StartRentModel.From >= DateTime.Now)
            {
                _CountDown.SetTargetTime(StartRentModel.From);
                _CountDown.Start();
            }
            else
            {
                IsStartBtnVisible = true;
            }
        }

        /// <summary>
        /// Wraps the work of all three commands so that their error handling is shared.
        /// ShowDialogException shows its own message, while other exceptions show the general
        /// failure text.
        /// </summary>
        private async Task ExecuteWithTryCatch(Func<Task> Method)
        {
            try
            {
                await Method.Invoke();
            }
            catch (ShowDialogException E)
            {
                _AlertService.ShowInfo(new InfoMessage(_LocalizationService.DisplayAlertAttention, E.Message, InfoType.Danger));
                await _PopUpService.PopAsync();
            }
            catch (NoInternetException)
            {
                // No alert is shown for a lost connection; only the Connected flag is cleared, and
                // the finally block still runs.
                Connected = false;
            }
            catch (Exception)
            {
                _AlertService.ShowInfo(new InfoMessage
                (
                    _LocalizationService.DisplayAlertAttention,
                    _LocalizationService.ExceptionGeneralFailure,
                    InfoType.Danger
                ));
                await _PopUpService.PopAsync();
            }
            finally
            {
                // Cleared after every command, not only after pull-to-refresh.
                IsRefreshing = false;
                await _PopUpService.PopAsync();
            }

        }
    }
}
