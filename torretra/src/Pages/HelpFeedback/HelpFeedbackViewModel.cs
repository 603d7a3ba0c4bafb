/*
 * Backs a help and feedback screen. It shows the tenant hotline from settings and asks the rental
 * service whether a rent is active, which decides whether the damage-report entry is shown. It
 * also offers commands for navigation, a pre-filled feedback email and a phone call. The
 * constructor builds every command once, while InitViewModel, called from outside and by
 * pull-to-refresh, fills the bound properties through SetProperty so the view is notified.
 */
using Autofac;
using Autofac.Core;
using torretra.Data.Entities;
using torretra.Framework.Controller;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Pages.HelpFeedback.CrashReport;
using torretra.Pages.Rental.DamageReport;
using torretra.Pages.Settings.AppInfos;
using torretra.Pages.WebViews.Help;
using torretra.Repositories.Base.Contracts.Data;
using torretra.Services.Alerts;
using torretra.Services.Device;
using torretra.Services.EssentialsService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Rental;
using torretra.Services.Report.Crash;
using torretra.Services.Settings;
using torretra.Services.WebView;
using torretra.Services.WebView.JavaScript;
using torretra.Utility.Exceptions;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace torretra.Pages.HelpFeedback
{
    public class HelpFeedbackViewModel : BaseViewModel
    {
        //Services
        private readonly INavigationService _NavigationService;
        private readonly ISettingsService _SettingsService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IAlertService _AlertService;
        private readonly IRentalService _RentalService;
        private readonly IEssentialsService _EssentialsService;

        //Attributes
        private string _TenantHotline;
        /// <summary>
        /// Besides being displayed, this value is the number that CallPhoneNrCommand dials, read at
        /// the moment the command runs.
        /// </summary>
        public string TenantHotline { get => _TenantHotline; set => SetProperty(ref _TenantHotline, value); }

        private string _TenantHotlineDescription;
        public string TenantHotlineDescription { get => _TenantHotlineDescription; set => SetProperty(ref _TenantHotlineDescription, value); }

        private Rent _ActiveRent;
        /// <summary>
        /// Holds the result of the latest successful rent read, where null means no active rent;
        /// the damage-report command reads its Bike.Id.
        /// </summary>
        public Rent ActiveRent { get => _ActiveRent; private set => SetProperty(ref _ActiveRent, value); }

        private bool _ShowDamageReportNavItem;
        /// <summary>
        /// After each successful read this is true exactly when ActiveRent is not null.
        /// </summary>
        public bool ShowDamageReportNavItem { get => _ShowDamageReportNavItem; set => SetProperty(ref _ShowDamageReportNavItem, value); }

        //Commands
        public ICommand NavigateToHelpPage { get; set; }
        public ICommand CrashReportBtnCommand { get; set; }
        public ICommand FeedbackBtnCommand { get; set; }
        public ICommand PullToRefreshCommand { get; set; }
        public ICommand NavigateToDamageReportPage { get; set; }
        public ICommand CallPhoneNrCommand { get; set; }
        public ICommand NavigateAppInfosPage { get; set; }

        //Constructor
        public HelpFeedbackViewModel(INavigationService NavigationService, ISettingsService SettingsService, ILocalizationService LocalizationService, IAlertService AlertService, IRentalService RentalService, IEssentialsService EssentialsService)
        {
            _NavigationService = NavigationService;
            _SettingsService = SettingsService;
            _LocalizationService = LocalizationService;
            _AlertService = AlertService;
            _RentalService = RentalService;
            _EssentialsService = EssentialsService;

            // Commands are created here so they already exist when the view binds, before
            // InitViewModel has loaded any data.
            InitBtnCommands();
        }

        //Methods
        public void InitViewModel()
        {
            TenantHotline = _SettingsService.TenantHotline;
            TenantHotlineDescription = _SettingsService.TenantHotlineDescription;

            // The rent check is not awaited, so this method returns with the hotline values set
            // while ActiveRent and ShowDamageReportNavItem change later, once the read completes.
            CheckForActiveRent();
        }

        private async Task CheckForActiveRent()
        {
            try
            {
                // ConfigureAwait(true) resumes on the captured context, so the property setters
                // below raise their change notifications there.
                ActiveRent = await _RentalService.ReadRentAsync().ConfigureAwait(true);

                if (ActiveRent != null)
                {
                    ShowDamageReportNavItem = true;
                }
                else
                {
                    ShowDamageReportNavItem = false;
                }
            }
            catch (NoInternetException)
            {
                // Because the assignment above never ran, ActiveRent and ShowDamageReportNavItem
                // keep their previous values; only Connected changes.
                Connected = false;
            }
            catch (Exception)
            {
            }
        }

        private void InitBtnCommands()
        {
            // IsRefreshing is reset as soon as InitViewModel returns, which can be before the rent
            // read has finished.
            PullToRefreshCommand = new Command(
                execute: () =>
                {
                    InitViewModel();

                    IsRefreshing = false;
                });

            NavigateToHelpPage = new Command(
                execute: async () =>
                {
                    await _NavigationService.NavigateToAsync<HelpPage>();
                });

            NavigateToDamageReportPage = new Command(
                execute: async () =>
                {
                    // The rent is read again here, so navigation uses the current rent rather than
                    // the one loaded in InitViewModel; with no active rent the command does
                    // nothing.
                    await CheckForActiveRent();

                    if (ActiveRent != null)
                    {
                        // The values go to the navigation service as Autofac named parameters,
                        // matched by name; only BikeId carries data from the rent.
                        await _NavigationService.NavigateToAsync<DamageReportPage>(
                        new NamedParameter("RentalId", Guid.Empty),
                        new NamedParameter("BikeId", ActiveRent.Bike.Id),
                        new NamedParameter("Mileage", string.Empty),
                        new NamedParameter("BatteryLevel", string.Empty)).ConfigureAwait(true);
                    }
                });

            CrashReportBtnCommand = new Command(
                execute: async () =>
                {
                    await _NavigationService.NavigateToAsync<CrashReportPage>();

                });

            FeedbackBtnCommand = new Command(
                execute: async () =>
                {
                    try
                    {
                        // Builds one "label: value" line per item, using localized labels, for
                        // example "Provider: tenant name", then device manufacturer, model,
                        // platform, OS version and app version, and ends with a blank line below
                        // the block.
                        string body =
                            _LocalizationService.HelpFeedBackProviderName + ": " + _SettingsService.TenantName + "\n" +
                            _LocalizationService.HelpFeedBackDeviceInfoManufacture + ": " + _EssentialsService.GetDeviceInfoManufacturer() + "\n" +
                            _LocalizationService.HelpFeedBackDeviceInfoModel + ": " + _EssentialsService.GetDeviceInfoModel() + "\n" +
                            _LocalizationService.HelpFeedBackDeviceInfoPlatform + ": " + _EssentialsService.GetDeviceInfoPlatform() + "\n" +
                            $"{_LocalizationService.HelpFeedBackDeviceInfoVersion}: {_EssentialsService.GetDeviceInfoVersion()}\n" +
                            _LocalizationService.HelpFeedBackAppVersion + ": " + _SettingsService.GetAppResourceString("AppVersion") + "\n\n";

                        // The mail has a single recipient, the app resource "FeedbackEmail", and a
                        // localized subject.
                        await _EssentialsService.SendEmailAsync(_LocalizationService.HelpFeedBackEmailSubject, body, new List<string> { _SettingsService.GetAppResourceString("FeedbackEmail") });
                    }
                    catch (NoInternetException)
                    {
                        // A missing connection only marks the view model as disconnected, while
                        // any other failure in building or sending the mail shows a danger alert.
                        Connected = false;
                    }
                    catch (Exception)
                    {
                        _AlertService.ShowInfo(new InfoMessage(
                           _LocalizationService.DisplayAlertAttention,
                           _LocalizationService.ExceptionGeneralFailure, InfoType.Danger));
                    }
                });

            NavigateAppInfosPage = new Command(
                execute: async () =>
                {
                    await _NavigationService.NavigateToAsync<AppInfosPage>();
                });

            CallPhoneNrCommand = new Command(
                execute: async () =>
                {
                    try
                    {
                        // Any failure while starting the call, whatever its type, shows a danger
                        // alert with the localized call-phone headline and text.
                        await _EssentialsService.CallPhoneNumberAsync(TenantHotline);
                    }
                    catch (Exception)
                    {
                        _AlertService.ShowInfo(new InfoMessage(
                           _LocalizationService.HelpFeedbackDialogHeadlineCallPhoneNumber,
                           _LocalizationService.HelpFeedbackDialogTextCallPhoneNumber, InfoType.Danger));
                    }
                });
        }
    }
}
