/*
 * Builds the Autofac container that the app resolves its services and view models from.
 * CreateContainer runs RegisterDependencies on a fresh builder, builds it and stores the result in
 * a static field, which both Resolve methods read, so CreateContainer must run before any Resolve
 * call. Registrations marked SingleInstance are shared for the container's lifetime, and the rest
 * give a new object on each resolve. Some platform services are fetched from the Xamarin.Forms
 * DependencyService. The app configuration is read from embedded JSON resources during
 * registration, so a missing or unreadable resource makes CreateContainer throw before the
 * container is built.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Reflection;
using Autofac;
using Autofac.Features.Decorators;
using torretra.Framework.Beacon;
using torretra.Framework.Bluetooth;
using torretra.Framework.Bluetooth.Adapter.PluginBle;
using torretra.Framework.Http;
using torretra.Framework.Json;
using torretra.Framework.Lock;
using torretra.Framework.Localization;
using torretra.Presentation.ViewModels;
using torretra.Presentation.ViewModels.CreditsTariffs;
using torretra.Presentation.ViewModels.Dev;
using torretra.Presentation.ViewModels.HelpFeedback;
using torretra.Presentation.ViewModels.Hint;
using torretra.Presentation.ViewModels.Password;
using torretra.Presentation.ViewModels.Provider;
using torretra.Presentation.ViewModels.Rental;
using torretra.Presentation.ViewModels.Rental.CreateRent;
using torretra.Presentation.ViewModels.Rental.DamageReport;
using torretra.Presentation.ViewModels.Rental.ReplaceVehicle;
using torretra.Presentation.ViewModels.Rental.SwitchTariff;
using torretra.Presentation.ViewModels.Settings;
using torretra.Presentation.ViewModels.VehicleTab;
using torretra.Presentation.Views;
using torretra.Presentation.Views.ViewModels;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.AppCenter.Wrapper;
using torretra.Services.AppConfig;
using torretra.Services.Essentials;
using torretra.Services.Filesystem;
using torretra.Services.HelperService;
using torretra.Services.Hints;
using torretra.Services.Inventory;
using torretra.Services.Localization;
using torretra.Services.Media;
using torretra.Services.Navigation;
using torretra.Services.Notifications;
using torretra.Services.Permission;
using torretra.Services.Permission.CustomPermissions;
using torretra.Services.Providers;
using torretra.Services.Proximity;
using torretra.Services.Proximity.Type;
using torretra.Services.Rental;
using torretra.Services.Scanner;
using torretra.Services.Settings;
using torretra.Services.Stations;
using torretra.Services.Obrevan;
using torretra.Services.Tariffs;
using torretra.Services.Url;
using torretra.Services.User;
using torretra.Services.WebViews;
using Newtonsoft.Json;
using Obrevan;
using Xamarin.Essentials.Implementation;
using Xamarin.Essentials.Interfaces;
using Xamarin.Forms;
using IEncryptionService = torretra.Framework.Lock.IShareIt.IEncryptionService;
using MovelApp = torretra.App;
using MovelXamarinEssentialsImplementation  = torretra.Services.Essentials;


namespace torretra
{
    [ExcludeFromCodeCoverage]
    public class ContainerSetup
    {
        /// <summary>
        /// Static, so every ContainerSetup instance resolves from the container built most
        /// recently; it stays null until CreateContainer runs, and resolving before that fails.
        /// </summary>
        private static IContainer _container;


        /// <summary>
        /// Generic form that goes through the same static container as the static overload, so the
        /// instance it is called on plays no part in the lookup.
        /// </summary>
        public T Resolve<T>()
        {
            return _container.Resolve<T>();
        }

        /// <summary>
        /// Non-generic form for callers that only have a Type at runtime; it returns object and
        /// leaves the cast to the caller.
        /// </summary>
        public static object Resolve(Type Type)
        {
            return _container.Resolve(Type);
        }

        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        public IContainer CreateContainer()
        {
            var cb = new ContainerBuilder();

            RegisterDependencies(cb);
            // Each call builds a new container and replaces the stored one, so singletons resolved
            // from an earlier container are not shared with the new one.
            _container = cb.Build();
            return _container;
        }

        /// <summary>
        /// Protected virtual so a derived class can call this and then register a service again;
        /// Autofac uses the last registration of a service as the default for Resolve.
        /// </summary>
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        protected virtual void RegisterDependencies(ContainerBuilder Cb)
        {
            #region App

            // The app class is a singleton, so everything that depends on it receives the same
            // instance.
            Cb.RegisterType<MovelApp>().SingleInstance();

            #endregion


            #region Framework

            Cb.RegisterType<HttpClient>().As<IHttpClient>().SingleInstance();
            // Autofac applies decorators in registration order, each one wrapping the previous
            // result, so a resolved IHttpClient is HttpDecoratorJsonParser around
            // HttpDecoratorStatusCode around the singleton HttpClient; swapping these two lines
            // changes which wrapper sees a response first.
            Cb.RegisterDecorator<HttpDecoratorStatusCode, IHttpClient>();
            Cb.RegisterDecorator<HttpDecoratorJsonParser, IHttpClient>();

            Cb.RegisterType<LockFactory>().As<ILockFactory>().SingleInstance();
            // There is no SingleInstance here, so each consumer that resolves it gets its own
            // NavigationService.
            Cb.RegisterType<NavigationService>().As<INavigationService>();
            Cb.RegisterType<Framework.Lock.IShareIt.EncryptionService>().As<IEncryptionService>().SingleInstance();
            Cb.RegisterType<UrlService>().As<IUrlService>().SingleInstance();
            Cb.RegisterType<SettingsService>().As<ISettingsService>().SingleInstance();
            Cb.RegisterType<LocalizationService>().As<ILocalizationService>().SingleInstance();
            Cb.RegisterType<ProviderService>().As<IProviderService>().SingleInstance();
            Cb.RegisterType<UserService>().As<IUserService>().SingleInstance();
            Cb.RegisterType<TariffService>().As<ITariffService>().SingleInstance();
            Cb.RegisterType<RentalService>().As<IRentalService>().SingleInstance();

            Cb.RegisterType<JsonParser>().As<IJsonParser>().SingleInstance();

            // A factory without SingleInstance gives a new timer on every resolve, so consumers
            // never share one timer's interval or Elapsed handlers.
            Cb.Register<System.Timers.Timer>(_ => new System.Timers.Timer());
            Cb.RegisterType<NotificationsService>().As<INotificationsService>().SingleInstance();
            Cb.RegisterType<NotificationsWrapper>().As<INotificationsWrapper>().SingleInstance();

            Cb.RegisterType<ProximityService>().As<IProximityService>().SingleInstance();
            Cb.RegisterType<ProximityTypeFactory>().As<IProximityTypeFactory>().SingleInstance();
            // Two different IGeolocation interfaces are registered: the one in Services.Proximity
            // and the Xamarin.Essentials one. The full names keep them apart.
            Cb.RegisterType<Geolocation>().As<Services.Proximity.IGeolocation>().SingleInstance();
            Cb.RegisterType<GeolocationImplementation>().As<Xamarin.Essentials.Interfaces.IGeolocation>().SingleInstance();

            Cb.RegisterType<PermissionService>().As<IPermissionService>().SingleInstance();

            Cb.RegisterType<StationService>().As<IStationService>().SingleInstance();

            Cb.RegisterType<WebViewService>().As<IWebViewService>().SingleInstance();

            // OnActivating runs once, when the singleton is first created, so SetupHiddenList has
            // run before any consumer receives the service.
            Cb.RegisterType<HintService>().As<IHintService>().OnActivating(E => E.Instance?.SetupHiddenList())
                .SingleInstance();

            Cb.RegisterType<ScannerService>().As<IScannerService>().SingleInstance();

            Cb.RegisterType<AppCenterWrapper>().As<IAppCenterWrapper>().SingleInstance();

            Cb.RegisterType<AlertService>().As<IAlertService>().SingleInstance();

            #region Essential

            Cb.RegisterType<EssentialsWrapper>().As<IEssentialsWrapper>().SingleInstance();
            Cb.RegisterType<MovelXamarinEssentialsImplementation.EssentialsService>().As<IEssentialsService>()
                .SingleInstance();

            #endregion

            Cb.RegisterType<HelperService>().As<IHelperService>().SingleInstance();

            Cb.RegisterType<MediaService>().As<IMediaService>().SingleInstance();
            Cb.RegisterType<MediaWrapper>().As<IMediaWrapper>().SingleInstance();

            Cb.RegisterType<InventoryService>().As<IInventoryService>().SingleInstance();

            Cb.RegisterType<FilesystemService>().As<IFilesystemService>().SingleInstance();
            Cb.RegisterType<FilesystemWrapper>().As<IFilesystemWrapper>().SingleInstance();

            Cb.RegisterType<PermissionFactory>().As<IPermissionFactory>().SingleInstance();

            Cb.RegisterType<AppCenterService>().As<IAppCenterService>().SingleInstance();
            #endregion


            #region Bluetooth

            // BleContext is registered as itself so that the IBleContext registration below can
            // hand out this same singleton; resolving BleContext directly does not run the
            // InitializeAsync step below.
            Cb.RegisterType<BleContext>().AsSelf().SingleInstance();

            Cb.Register(C => C.Resolve<BleContext>())
                .As<IBleContext>()
                .OnActivating(
                    E =>
                    {
                        // On the first resolve of IBleContext, InitializeAsync runs on the thread
                        // pool while the resolving thread blocks until it finishes. Because of
                        // Task.Run, its continuations do not need the blocked thread's
                        // synchronization context. An exception from it is rethrown by GetResult,
                        // unwrapped, into the resolve call.
                        if (E.Instance is BleContext item)
                            System.Threading.Tasks.Task.Run(() => item.InitializeAsync()).GetAwaiter().GetResult();
                    })
                .SingleInstance();

            Cb.RegisterType<PluginBleBluetoothAdapter>().As<Framework.Bluetooth.Adapter.IBluetoothAdapter>()
                .SingleInstance();

            // Consumers of IBleContext receive the TraceableBleContext wrapper around the
            // BleContext produced by the registration above.
            Cb.RegisterDecorator<TraceableBleContext, IBleContext>();

            #endregion


            #region Beacon

            // This and the DependencyService registrations below are singletons, so
            // DependencyService.Get runs once, on first resolve, and that platform object is
            // reused afterwards.
            Cb.Register<IBeaconService>(_ => DependencyService.Get<IBeaconService>())
                .As<IBeaconService>()
                .SingleInstance();

            #endregion


            #region Localization

            Cb.Register<ILocalize>(_ => DependencyService.Get<ILocalize>())
                .As<ILocalize>()
                .SingleInstance();

            #endregion


            #region Obrevan

            Cb.Register<IObrevan>(_ => DependencyService.Get<IObrevan>())
                .As<IObrevan>()
                .SingleInstance();

            #endregion


            #region IPermiisonService

            Cb.Register<IPlatformPermissionService>(_ => DependencyService.Get<IPlatformPermissionService>())
                .As<IPlatformPermissionService>()
                .SingleInstance();

            #endregion


            #region Obrevan Wrapper

            Cb.Register<IObrevan>(_ => DependencyService.Get<IObrevan>())
                .As<IObrevan>()
                .SingleInstance();

            #endregion


            #region Daltetia Wrapper

            Cb.Register<Daltetia.IDaltetia>(_ => DependencyService.Get<Daltetia.IDaltetia>())
                .As<Daltetia.IDaltetia>()
                .SingleInstance();

            #endregion



            #region Views

            // View models marked SingleInstance keep their state for every page that resolves
            // them. Those without it, such as the WebView, CreateRent and Station view models
            // further down, are created fresh on each resolve.
            Cb.RegisterType<LoginViewModel>().SingleInstance();

            #endregion


            #region Settings

            Cb.RegisterType<StationIndexViewModel>().SingleInstance();

            #endregion


            #region Password

            Cb.RegisterType<RequestPwCodeViewModel>().SingleInstance();
            Cb.RegisterType<EnterPwCodeViewModel>().SingleInstance();

            #endregion


            #region ProviderCode

            Cb.RegisterType<ProviderCodeViewModel>().SingleInstance();
            Cb.RegisterType<ProviderCodeHelpViewModel>().SingleInstance();

            #endregion


            #region Settings

            Cb.RegisterType<SettingsViewModel>().SingleInstance();

            #endregion


            #region Provider

            Cb.RegisterType<ProviderViewModel>().SingleInstance();

            #endregion


            #region Notification

            Cb.RegisterType<NotificationViewModel>().SingleInstance();

            #endregion


            #region Technical Infos

            Cb.RegisterType<TechnicalInfosViewModel>().SingleInstance();

            #endregion


            #region My Account

            Cb.RegisterType<MyAccountViewModel>().SingleInstance();

            #endregion


            #region Change Password

            Cb.RegisterType<ChangePasswordViewModel>().SingleInstance();

            #endregion


            #region Help Feedback

            Cb.RegisterType<HelpFeedbackViewModel>().SingleInstance();

            #endregion


            #region Crash Report

            Cb.RegisterType<CrashReportViewModel>().SingleInstance();

            #endregion


            #region Credits Tariffs

            Cb.RegisterType<CreditsTariffsViewModel>().SingleInstance();

            #endregion


            #region VehicleTab

            Cb.RegisterType<VehicleViewModel>().SingleInstance();

            #endregion


            #region DamageReport

            Cb.RegisterType<DamageReportViewModel>().SingleInstance();

            #endregion


            #region Dev

            Cb.RegisterType<IndexViewModel>().SingleInstance();
            Cb.RegisterType<DebugViewModel>().SingleInstance();
            Cb.RegisterType<ButtonsViewModel>().SingleInstance();
            Cb.RegisterType<DiagnosticsViewModel>().SingleInstance();

            #endregion


            #region SwitchTariff

            Cb.RegisterType<SwitchTariffViewModel>();

            #endregion


            #region Dev

            Cb.RegisterType<ButtonsViewModel>().SingleInstance();
            Cb.RegisterType<DaltetiaViewModel>().SingleInstance();

            #endregion


            #region Components

            Cb.RegisterType<ProgressBarViewModel>().SingleInstance();
            Cb.RegisterType<LockButtonViewModel>().SingleInstance();
            Cb.RegisterType<SliderViewModel>().SingleInstance();

            #endregion


            #region ReplaceVehicle

            Cb.RegisterType<ReplaceVehicleViewModel>().SingleInstance();

            #endregion


            #region WebView

            Cb.RegisterType<LegalInformationViewModel>();
            Cb.RegisterType<WebViewViewModel>();

            #endregion


            #region VehicleType

            Cb.RegisterType<VehicleTypeIndexViewModel>();

            #endregion


            #region Accounts

            Cb.RegisterType<AccountTransactionsViewModel>();

            #endregion


            #region VehicleType

            Cb.RegisterType<VehicleTypeDetailViewModel>();

            #endregion


            #region Reservation

            Cb.RegisterType<ReservationsViewModel>();

            #endregion


            #region CreateRent

            // The create-rent step view models are per-resolve, so each resolve starts from a new
            // instance with no earlier selections.
            Cb.RegisterType<StartAndReturnViewModel>();
            Cb.RegisterType<StartTimeViewModel>();
            Cb.RegisterType<SummaryViewModel>();
            Cb.RegisterType<TariffsViewModel>();
            Cb.RegisterType<VehicleTypeViewModel>();

            #endregion


            #region Station

            Cb.RegisterType<StationDetailViewModel>();

            #endregion


            #region Hint

            Cb.RegisterType<HintViewModel>();

            #endregion

            #region FinishRent

            Cb.RegisterType<FinishRentViewModel>();

            #endregion

            #region CreateRent

            Cb.RegisterType<DataContentHelper>().As<IDataContentHelper>().SingleInstance();

            #endregion


            #region Countdown

            // Countdown, CdTimer and FlashTimer are per-resolve, so each consumer gets its own
            // timer state.
            Cb.RegisterType<Countdown>().As<ICountdown>();
            Cb.RegisterType<CdTimer>().As<ICdTimer>();

            #endregion

            #region Flash

            Cb.RegisterType<FlashTimer>().As<IFlashTimer>();

            #endregion


            #region Obrevan

            Cb.RegisterType<Services.Obrevan.TokenRefreshHandler>().As<ITokenRefreshHandler>();

            #endregion

            #region AppConfigs

            // The configuration is deserialized during registration from a resource in the
            // assembly that defines IAppConfigService, so a failure here stops CreateContainer
            // before Build.
            var appConfig =
                JsonConvert.DeserializeObject<AppConfigService>(GetJsonString(typeof(IAppConfigService),
                    "torretra.Configuration.Builds.config.json"));

            // DeserializeObject returns null for an empty or "null" document; that case is turned
            // into an exception so the container is never built without a configuration.
            if (appConfig == null)
                throw new Exception("Build failed: JsonConvert.DeserializeObject<AppConfigService>(jsonString) failed.");

            // The phone host and the tests point the manager lookups and the crash report upload at a local server this way.
            appConfig.ManagerBaseUrl = Environment.GetEnvironmentVariable("TORRETRA_MANAGER_BASE_URL") ?? appConfig.ManagerBaseUrl;
            // GetEnvironmentVariable returns null for an unset variable, so ?? keeps the JSON
            // value, and each URL is overridden independently of the other.
            appConfig.AppCenterBaseUrl = Environment.GetEnvironmentVariable("TORRETRA_APPCENTER_BASE_URL") ?? appConfig.AppCenterBaseUrl;

            // The package list comes from a second embedded resource, located through the assembly
            // that defines IMyNuGets, and is attached to the same configuration object.
            var myNuGets = JsonConvert.DeserializeObject<List<MyNuGets>>(GetJsonString(typeof(IMyNuGets),
                "torretra.Configuration.Content.Nugets.list.json"));
            if (myNuGets == null)
                throw new Exception("Build failed: JsonConvert.DeserializeObject<List<MyNuGets>>(jsonString) failed.");

            appConfig.NuGetsList = myNuGets;

            // The lambda returns the one object built above, so every IAppConfigService resolve
            // sees the overridden URLs and the package list.
            Cb.Register<IAppConfigService>(_ => appConfig).SingleInstance();

            #endregion
        }

        /// <summary>
        /// Returns the text of an embedded resource from the assembly that defines the given type;
        /// the name must be the full manifest resource name, with namespace and folder parts joined
        /// by dots, as in "torretra.Configuration.Builds.config.json".
        /// </summary>
        private static string GetJsonString(Type Interface, string NamespaceToJsonFile)
        {
            var stream = Assembly.GetAssembly(Interface)
                .GetManifestResourceStream(NamespaceToJsonFile);

            // GetManifestResourceStream returns null when no resource has exactly this name.
            if (stream == null)
                throw new Exception("Build failed: please check your config file: " + NamespaceToJsonFile);

            // Disposing the reader also closes the resource stream.
            using var streamReader = new StreamReader(stream);

            return streamReader.ReadToEnd();
        }

    }
}
