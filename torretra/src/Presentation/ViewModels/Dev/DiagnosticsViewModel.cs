/*
 * Backs a developer page that exercises crash reporting and analytics through the app-center
 * service. One command records a handled error together with a list of simulated user steps, and
 * one sends a single event. Two commands show an alert and then raise an exception they do not
 * catch; one of them first sends three timed events so those events are recorded before the
 * failure. GetEventProperties stamps each event with the current time and the app version.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.Essentials;
using torretra.Services.HelperService;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Dev
{
    [ExcludeFromCodeCoverage]
    public class DiagnosticsViewModel : BaseViewModel
    {
        private readonly IHelperService _HelperService;
        private readonly IAlertService _AlertService;
        private readonly IEssentialsService _EssentialsService;
        private readonly IAppCenterService _AppCenterService;
        
        public ICommand ThrowExceptionCommand { get; set; }
        public ICommand TrackErrorDiagnosticsCommand { get; set; }
        public ICommand TrackEventAnalyticsCommand { get; set; }
        public ICommand TrackBreadcrumbsBeforeCrashCommand { get; set; }

        public DiagnosticsViewModel(
            IHelperService HelperService,
            IAlertService AlertService, 
            IEssentialsService EssentialsService,
            IAppCenterService AppCenterService)
        {
            _HelperService = HelperService;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _AppCenterService = AppCenterService;

            InitCommands();
        }

        private void InitCommands()
        {
            // The exception is thrown after the alert has been awaited and is not caught here, so
            // it leaves the command.
            ThrowExceptionCommand = CommandFactory.Create(async () =>
            {
                await _AlertService.ShowAlert("Attention", "The app crashes now", "ok");

                throw new Exception("Test Exception");
            });


            TrackErrorDiagnosticsCommand = CommandFactory.Create(() =>
            {
                try
                {
                    // The exception is thrown and caught at once, so TrackError receives an
                    // exception that was actually thrown and carries a stack trace.
                    throw new Exception("Demo exception by create rent with user behavior");
                }
                catch (Exception E)
                {
                    // The numbered keys "1" to "9" keep the simulated steps in order. Each value
                    // names a page or command followed by a timestamp in parentheses.
                    Dictionary<string, string> DemoProperties = new Dictionary<string, string>()
                    {
                        { "1", "StartAndReturnPage (30.05.22 12:55:32)" },
                        { "2", "SelectDepartureStationCommand (30.05.22 12:56:55)" },
                        { "3", "SelectStation (30.05.22 12:57:12)" },
                        { "4", "SelectArrivalStationCommand (30.05.22 12:58:20)" },
                        { "5", "TariffsPage (30.05.22 12:59:25)" },
                        { "6", "SelectTariffCommand (30.05.22 13:00:10)" },
                        { "7", "VehicleTypePage (30.05.22 13:01:20)" },
                        { "8", "SelectVehicleCommand (30.05.22 13:02:24)" },
                        { "9", "CreateRentCommand (30.05.22 13:03:40)" },
                    };

                    // Use the diagnostics service
                    _AppCenterService.TrackError(E, DemoProperties);
                }
            });

            TrackEventAnalyticsCommand = CommandFactory.Create(() =>
            {
                _AppCenterService.TrackEvent("Event 1", GetEventProperties());
            });

            TrackBreadcrumbsBeforeCrashCommand = CommandFactory.Create(async () =>
            {
                // Each event calls GetEventProperties again, so the two 500 waits give each
                // breadcrumb its own time value. All three events are sent before the alert and
                // the throw.
                _AppCenterService.TrackEvent("Event Breadcrumb 1", GetEventProperties());

                await _HelperService.WaitFor(500);
                _AppCenterService.TrackEvent("Event Breadcrumb 2", GetEventProperties());

                await _HelperService.WaitFor(500);
                _AppCenterService.TrackEvent("Event Breadcrumb 3", GetEventProperties());

                await _AlertService.ShowAlert("Attention", "The app crashes now", "ok");

                throw new Exception("Track breadcrumbs before app crash");
            });
        }

        /// <summary>
        /// A new dictionary is built on each call with the device's local time down to the second,
        /// so events sent within the same minute still carry different values.
        /// </summary>
        private Dictionary<string, string> GetEventProperties() => new Dictionary<string, string>
        {
            { "Date", DateTime.Now.ToString("dd.MM.yy HH:mm:ss") },
            { "App Version", _EssentialsService.GetCurrentAppVersion() }
        };
    }
}
