using torretra.Framework;
using torretra.Framework.MVVM;
using torretra.Utility;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.Diagnostics;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Settings;
using torretra.Utility.Exceptions;
using System;
using System.Net.Http;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Pages.HelpFeedback.CrashReport
{
    /// <summary>
    /// Provides bindable properties and commands.
    /// </summary>
    public class CrashReportViewModel : BaseViewModel
    {
        private readonly ISettingsService _SettingsService;
        private readonly IDiagnosticsService _DiagnosticsService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IPopUpService _PopUpService;

        /// <summary>
        /// Gets or sets the command for pull to refresh.
        /// </summary>
        /// <value>The pull to refresh command.</value>
        public ICommand PullToRefreshCommand { get; set; }

        /// <summary>
        /// Gets or sets the command to manually send the report.
        /// </summary>
        /// <value>The manually send report command.</value>
        public ICommand ManuallySendReportCommand { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is ask next time checked.
        /// </summary>
        /// <value><c>true</c> if this instance is ask next time checked; otherwise, <c>false</c>.</value>
        public bool IsAskNextTimeChecked
        {
            get => _IsAskNextTimeChecked;
            set => SetProperty(ref _IsAskNextTimeChecked, value);
        }
        private bool _IsAskNextTimeChecked = false;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is allow always checked.
        /// </summary>
        /// <value><c>true</c> if this instance is allow always checked; otherwise, <c>false</c>.</value>
        public bool IsAllowAlwaysChecked
        {
            get => _IsAllowAlwaysChecked;
            set => SetProperty(ref _IsAllowAlwaysChecked, value);
        }
        private bool _IsAllowAlwaysChecked = false;

        /// <summary>
        /// Gets or sets a value indicating whether this instance is declined checked.
        /// </summary>
        /// <value><c>true</c> if this instance is declined checked; otherwise, <c>false</c>.</value>
        public bool IsDeclinedChecked
        {
            get => _IsDeclinedChecked;
            set => SetProperty(ref _IsDeclinedChecked, value);
        }
        private bool _IsDeclinedChecked = false;

        /// <summary>
        /// Initializes a new instance of the <see cref="CrashReportViewModel"/> class.
        /// </summary>
        /// <param name="SettingsService">The settings service.</param>
        /// <param name="DiagnosticsService">The diagnostics service.</param>
        /// <param name="AlertService">The alert service.</param>
        /// <param name="LocalizationService">The localization service.</param>
        /// <param name="PopUpService">The pop up service.</param>
        public CrashReportViewModel(
            ISettingsService SettingsService,
            IDiagnosticsService DiagnosticsService,
            IAlertService AlertService,
            ILocalizationService LocalizationService,
            IPopUpService PopUpService)
        {
            _SettingsService = SettingsService;
            _DiagnosticsService = DiagnosticsService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;
            _PopUpService = PopUpService;

            InitCommands();
        }

        /// <summary>
        /// Initializes the commands.
        /// </summary>
        private void InitCommands() 
        {
            this.PullToRefreshCommand = new Command(() =>
            {
                InitViewModel();
                this.IsRefreshing = false;
            });

            this.ManuallySendReportCommand = new Command(async () =>
            {
                try
                {
                    await _PopUpService.PushLoadingScreenAsync(_LocalizationService.CrashReportPopUpSendData);

                    await _DiagnosticsService.GetLastSessionCrashReportAsync();

                    await _PopUpService.PopAsync();

                    _AlertService.ShowInfo(
                        new InfoMessage(
                            _LocalizationService.CrashReportDialogHeadlineSendReportSuccess,
                            _LocalizationService.CrashReportDialogTextSendReportSuccess,
                            InfoType.Success
                            )
                        );
                }
                catch (ShowDialogException ex)
                {
                    _AlertService.ShowInfo(
                        new InfoMessage(
                            _LocalizationService.DisplayAlertAttention,
                            ex.Message,
                            InfoType.Danger
                            )
                        );
                }
                // Catch NoInternetException
                catch (NoInternetException)
                {
                    Connected = false;
                }
                catch (Exception ex)
                {
                    _AlertService.ShowInfo(
                        new InfoMessage(
                            _LocalizationService.DisplayAlertAttention,
                            ex.Message,
                            InfoType.Danger
                            )
                        );
                }
                finally
                {
                    await _PopUpService.PopAsync();
                }
            });
        }

        /// <summary>
        /// Initializes the view model.
        /// </summary>
        public void InitViewModel() 
        {
            switch (_SettingsService.DiagnosticsConfirmation)
            {
                default:
                    break;
                case (int)DiagnosticsUserConfirmation.AskNextTime:
                    IsAskNextTimeChecked = true;
                    _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
                    break;
                case (int)DiagnosticsUserConfirmation.AllowAlways:
                    IsAllowAlwaysChecked = true;
                    _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AllowAlways;
                    _DiagnosticsService.NotifyUserConfirmation(DiagnosticsUserConfirmation.Send);
                    break;
                case (int)DiagnosticsUserConfirmation.DenyAlways:
                    IsDeclinedChecked = true;
                    _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.DenyAlways;
                    _DiagnosticsService.NotifyUserConfirmation(DiagnosticsUserConfirmation.DontSend);
                    break;
            }
        }
    }
}
