/*
 * Lets the user view and change the stored choice about sending diagnostics and crash reports, and
 * show the last session's crash report on demand. On appearing, the stored setting is read and
 * mirrored into one of three checkbox flags, and for the two "always" choices _AppCenterService is
 * told to send or not send. When a checkbox changes, the flags are read back in a fixed priority
 * to write the setting. A manual command fetches the last crash report and shows it as an info
 * alert while IsBusy blocks a second run.
 */
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.Diagnostics;
using torretra.Services.HelperService;
using torretra.Services.Settings;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.HelpFeedback {
    public class CrashReportViewModel : BaseViewModel {
        private readonly ISettingsService _SettingsService;
        private readonly IAlertService _AlertService;
        private readonly IHelperService _HelperService;
        private readonly IAppCenterService _AppCenterService;

        #region Commands

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand ManuallySendReportCommand { get; set; }
        public ICommand OnCheckedChangedCommand { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// The three flags mirror the stored DiagnosticsConfirmation; OnAppearing only ever sets
        /// one of them to true.
        /// </summary>
        private bool _IsAskNextTimeChecked;
        public bool IsAskNextTimeChecked {
            get => _IsAskNextTimeChecked;
            set => SetProperty(ref _IsAskNextTimeChecked, value);
        }

        private bool _IsAllowAlwaysChecked;
        public bool IsAllowAlwaysChecked {
            get => _IsAllowAlwaysChecked;
            set => SetProperty(ref _IsAllowAlwaysChecked, value);
        }

        private bool _IsDeclinedChecked;
        public bool IsDeclinedChecked {
            get => _IsDeclinedChecked;
            set => SetProperty(ref _IsDeclinedChecked, value);
        }

        #endregion

        public CrashReportViewModel(ISettingsService SettingsService, IAlertService AlertService, IHelperService HelperService, IAppCenterService AppCenterService) {
            _SettingsService = SettingsService;
            _AlertService = AlertService;
            _HelperService = HelperService;
            _AppCenterService = AppCenterService;

            InitCommands();
        }

        /// <summary>
        /// Builds every command once from the constructor; each command property stays null until
        /// this runs.
        /// </summary>
        private void InitCommands() {
            OnAppearingCommand = CommandFactory.Create(OnAppearing);

            // Refresh re-reads the stored setting through OnAppearing, awaits
            // _HelperService.WaitFor, then clears IsRefreshing so the pull indicator stops.
            PullToRefreshCommand = CommandFactory.Create(
                async () => {
                    OnAppearing();
                    await _HelperService.WaitFor();
                    IsRefreshing = false;
                },
                () => !IsRefreshing || !IsBusy
            );

            // IsBusy is raised before fetching the report and lowered only after the extra wait,
            // so the can-execute check refuses a second tap while the alert is being prepared.
            ManuallySendReportCommand = CommandFactory.Create(
                async () => {
                    IsBusy = true;
                    await ShowLastSessionCrashReport();
                    await _HelperService.WaitFor();
                    IsBusy = false;
                },
                () => !IsBusy
            );

            // Checks run in a fixed order and the first checked flag wins: with AllowAlways and
            // Declined both true, only AllowAlways is stored. If no flag is true, the stored value
            // stays as it was.
            OnCheckedChangedCommand = CommandFactory.Create(
                () => {
                    if (IsAskNextTimeChecked) {
                        _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
                        return;
                    }

                    if (IsAllowAlwaysChecked) {
                        _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AllowAlways;
                        return;
                    }

                    if (IsDeclinedChecked) {
                        _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.DenyAlways;
                    }
                },
                () => !IsBusy
            );
        }

        #region Events

        private void OnAppearing() {
            // The stored int is cast straight to the enum; a value matching no case below falls
            // through the switch and leaves every flag and the service untouched.
            DiagnosticsUserConfirmation DiagnosticsConfirmation = (DiagnosticsUserConfirmation)_SettingsService.DiagnosticsConfirmation;

            switch (DiagnosticsConfirmation) {
                // Undefined means no choice yet, so no checkbox is ticked and the service gets no
                // notification.
                case DiagnosticsUserConfirmation.Undefined: {
                    break;
                }

                // AskNextTime only ticks its box; the service is not notified.
                case DiagnosticsUserConfirmation.AskNextTime: {
                    IsAskNextTimeChecked = true;
                    _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AskNextTime;
                    break;
                }

                // Both "always" choices also pass a matching Send or DontSend answer to
                // _AppCenterService each time the page appears.
                case DiagnosticsUserConfirmation.AllowAlways: {
                    IsAllowAlwaysChecked = true;
                    _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.AllowAlways;
                    _AppCenterService.NotifyUserConfirmation(DiagnosticsUserConfirmation.Send);
                    break;
                }

                case DiagnosticsUserConfirmation.DenyAlways: {
                    IsDeclinedChecked = true;
                    _SettingsService.DiagnosticsConfirmation = (int)DiagnosticsUserConfirmation.DenyAlways;
                    _AppCenterService.NotifyUserConfirmation(DiagnosticsUserConfirmation.DontSend);
                    break;
                }
            }
        }

        private async Task ShowLastSessionCrashReport() {
            // The service's tuple is passed on by position: Item1 and Item2 become the message's
            // first two strings and Item3 its info type.
            Tuple<string, string, InfoType> infos = await _AppCenterService.GetLastSessionCrashReportAsync();
            _AlertService.ShowInfo(new InfoMessage(infos.Item1, infos.Item2, infos.Item3));
        }
        #endregion
        }
}
