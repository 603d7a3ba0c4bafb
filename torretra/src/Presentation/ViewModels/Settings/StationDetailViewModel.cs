/*
 * Shows one station's details, its weekly opening hours and a list of stations fetched from the
 * rental service for the same station id. The caller sets StationId, then OnAppearing puts
 * placeholder texts and two skeleton entries on screen, requests the detail and the station list
 * one after the other, and copies the results into bindable properties. The refresh, phone, email
 * and open-in-maps commands are disabled while IsBusy is set. The phone command reads the detail
 * model stored by the last OnAppearing. Service errors and caught exceptions surface as alerts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services;
using torretra.Services.Alerts;
using torretra.Services.AppCenter;
using torretra.Services.Essentials;
using torretra.Services.Localization;
using torretra.Services.Rental;
using torretra.Services.Stations;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace torretra.Presentation.ViewModels.Settings
{
    public class StationDetailViewModel : BaseViewModel
    {
        readonly IStationService _StationService;
        readonly ILocalizationService _LocalizationService;
        readonly IRentalService _RentalService;
        readonly IAlertService _AlertService;
        readonly IEssentialsService _EssentialsService;
        readonly IAppCenterService _AppCenterService;
        /// <summary>
        /// Set this before OnAppearing runs, because it is the key for both the detail request and
        /// the station list request. It is a plain field, so changing it raises no change
        /// notification.
        /// </summary>
        public Guid StationId;
        /// <summary>
        /// Holds the latest detail response model and is null until OnAppearing has run.
        /// UpdateViewModel and PhoneLabelCommand dereference it.
        /// </summary>
        StationDetailModel _StationDetailModel;
        /// <summary>
        /// Two placeholder entries built once in the constructor. The same collection instance is
        /// shown during every load.
        /// </summary>
        ObservableCollection<PossibleReturnStationViewModel> _SkeletonItems;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand PhoneLabelCommand { get; set; }
        public ICommand EmailLabelCommand { get; set; }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Only native actions
        public ICommand OpenMapsOnPlatformCommand { get; set; }

        #region Observable Objects Getter/Setter

        /// <summary>
        /// OnStationSelected sets this back to null after each tap, which clears the selection in
        /// the list.
        /// </summary>
        PossibleReturnStationViewModel _SelectedPossibleReturnStation;
        public PossibleReturnStationViewModel SelectedPossibleReturnStation
        {
            get => _SelectedPossibleReturnStation;
            set => SetProperty(ref _SelectedPossibleReturnStation, value);
        }

        ObservableCollection<PossibleReturnStationViewModel> _PossibleReturnStations;
        public ObservableCollection<PossibleReturnStationViewModel> PossibleReturnStations
        {
            get => _PossibleReturnStations;
            set => SetProperty(ref _PossibleReturnStations, value);
        }

        string _HeaderTitle;
        public string HeaderTitle
        {
            get => _HeaderTitle;
            set => SetProperty(ref _HeaderTitle, value);
        }

        string _Name;
        public string Name
        {
            get => _Name;
            set => SetProperty(ref _Name, value);
        }

        string _ImageUrl;
        public string ImageUrl
        {
            get => _ImageUrl;
            set => SetProperty(ref _ImageUrl, value);
        }

        string _Address;
        public string Address
        {
            get => _Address;
            set => SetProperty(ref _Address, value);
        }

        string _Phone;
        public string Phone
        {
            get => _Phone;
            set => SetProperty(ref _Phone, value);
        }

        string _Email;
        public string Email
        {
            get => _Email;
            set => SetProperty(ref _Email, value);
        }


        string _Monday;
        public string Monday
        {
            get => _Monday;
            set => SetProperty(ref _Monday, value);
        }

        string _Tuesday;
        public string Tuesday
        {
            get => _Tuesday;
            set => SetProperty(ref _Tuesday, value);
        }

        string _Wednesday;
        public string Wednesday
        {
            get => _Wednesday;
            set => SetProperty(ref _Wednesday, value);
        }

        string _Thursday;
        public string Thursday
        {
            get => _Thursday;
            set => SetProperty(ref _Thursday, value);
        }

        string _Friday;
        public string Friday
        {
            get => _Friday;
            set => SetProperty(ref _Friday, value);
        }

        string _Saturday;
        public string Saturday
        {
            get => _Saturday;
            set => SetProperty(ref _Saturday, value);
        }

        string _Sunday;
        public string Sunday
        {
            get => _Sunday;
            set => SetProperty(ref _Sunday, value);
        }
        #endregion

        public StationDetailViewModel(
            IStationService StationService,
            ILocalizationService LocalizationService,
            IRentalService RentalService,
            IAlertService AlertService,
            IEssentialsService EssentialsService,
            IAppCenterService AppCenterService
        )
        {
            _StationService = StationService;
            _LocalizationService = LocalizationService;
            _RentalService = RentalService;
            _AlertService = AlertService;
            _EssentialsService = EssentialsService;
            _AppCenterService = AppCenterService;

            // Starts as an empty collection so the list binding has a non-null source before the
            // first load.
            PossibleReturnStations = new ObservableCollection<PossibleReturnStationViewModel>();

            InitCommands();
            // Fills every label with placeholder text, and builds the skeleton list, until
            // UpdateViewModel overwrites them.
            CreateSkeletonContent();
        }

        void CreateSkeletonContent()
        {
            Monday = $"Monday 00:00 - 24:00";
            Tuesday = $"Tuesday 00:00 - 24:00";
            Wednesday = $"Wednesday 00:00 - 24:00";
            Thursday = $"Thursday 00:00 - 24:00";
            Friday = $"Friday 00:00 - 24:00";
            Saturday = $"Saturday 00:00 - 24:00";
            Sunday = $"Sunday 00:00 - 24:00";
            Name = $"Station Name 00:00 - 24:00";
            Address = $"Address Station Name 00:00 - 24:00";
            Phone = $"00:00 - 24:00";
            Email = $"Email Station - 24:00";
            // Both skeleton entries wrap the same Station, which has only a Name. Its Lat and Long
            // are null, so CanExecuteOpenInMapsCommand is false and tapping a skeleton entry opens
            // no map.
            Station station = new Station() { Name = "Name" };
            _SkeletonItems = new ObservableCollection<PossibleReturnStationViewModel>()
            {
                new PossibleReturnStationViewModel(station),
                new PossibleReturnStationViewModel(station)
            };
        }

        void InitCommands()
        {
            // Reloads everything through OnAppearing, then clears IsRefreshing. The event-args
            // argument is ignored.
            PullToRefreshCommand = CommandFactory.Create<SelectionChangedEventArgs>(async (_) =>
            {
                await OnAppearing();
                IsRefreshing = false;
            }, _ => !IsBusy);

            PhoneLabelCommand = CommandFactory.Create<SelectionChangedEventArgs>(async (_) =>
            {
                IsBusy = true;

                // Dials the phone number from the loaded model rather than the displayed Phone
                // text. When the helper reports false, an attention alert with the call-error text
                // is shown.
                if (!await _EssentialsService.CallPhoneNumberAsync(_StationDetailModel.Phone))
                {
                    _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.HelpFeedbackCallPhoneNumberError, InfoType.Danger));
                }

                IsBusy = false;
            }, _ => !IsBusy);

            EmailLabelCommand = CommandFactory.Create<SelectionChangedEventArgs>(async (_) =>
            {
                IsBusy = true;

                // Sends the mail to the displayed Email text, with the localized subject and an
                // empty body. A false result shows the general error alert.
                if (!await _EssentialsService.SendEmailAsync(_LocalizationService.StationDetailPageEmailSubject, "", new List<string>() { Email }))
                {
                    ShowInfoGeneralError();
                }

                IsBusy = false;
            }, _ => !IsBusy);

            InitExcludeCommands();
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Only native actions
        void InitExcludeCommands()
        {
            // IsBusy brackets the call, which disables every other command until the maps step
            // finishes.
            OpenMapsOnPlatformCommand = CommandFactory.Create<SelectionChangedEventArgs>(async (Item) =>
            {
                IsBusy = true;

                await OnStationSelected(Item.CurrentSelection);

                IsBusy = false;
            }, _ => !IsBusy);
        }

        /// <summary>
        /// Takes the first selected object and casts it to PossibleReturnStationViewModel; if the
        /// cast fails, the exception is caught below. An empty selection returns without changing
        /// anything.
        /// </summary>
        public async Task OnStationSelected(IEnumerable<object> CurrentSelection)
        {
            try
            {
                var station = (PossibleReturnStationViewModel)CurrentSelection.FirstOrDefault();
                if (station == null)
                    return;

                SelectedPossibleReturnStation = null;

                // Only entries that have both coordinates hand them to the platform maps app.
                if (station.CanExecuteOpenInMapsCommand)
                    await _EssentialsService.OpenMapsOnPlatformAsync(station.Lat, station.Long);

            }
            catch (Exception exception)
            {
                // Any exception, including a failed cast or a failing maps call, is tracked and
                // then shown as the general error alert.
                ShowInfoGeneralError(exception);
            }
        }

        /// <summary>
        /// The error message of the detail response is shown, but loading continues. The station
        /// list is still fetched, and UpdateViewModel runs with whatever Model the response
        /// carries.
        /// </summary>
        public async Task OnAppearing()
        {
            IsBusy = true;
            ShowSkeleton = true;

            // Shows the skeleton entries while both requests are pending.
            PossibleReturnStations = _SkeletonItems;

            ServiceResponse<StationDetailModel> StationDetailResponse = await _StationService.RequestStationDetailAsync(StationId);

            // Stored even when the response carries an error, because UpdateViewModel reads it
            // unconditionally.
            _StationDetailModel = StationDetailResponse.Model;

            if (StationDetailResponse.ErrorMessage != null)
            {
                _AlertService.ShowInfo(StationDetailResponse.ErrorMessage);
            }

            // Assigns a new collection instead of clearing the current one, so _SkeletonItems
            // stays intact for the next load.
            PossibleReturnStations = await RequestPossibleReturnStations();

            UpdateViewModel();

            IsBusy = false;
            ShowSkeleton = false;
        }

        /// <summary>
        /// Calls the rental service with null as its first argument and the station id as its
        /// second. It wraps each station of Model.AllStations in a list entry. When the response
        /// itself is null, the ?. operator skips the loop and an empty collection is returned.
        /// </summary>
        async Task<ObservableCollection<PossibleReturnStationViewModel>> RequestPossibleReturnStations()
        {
            ObservableCollection<PossibleReturnStationViewModel> returnStations;

            ServiceResponse<StartAndReturnModel> response = await _RentalService.RequestStartOrReturnStations(null, StationId);
            returnStations = new ObservableCollection<PossibleReturnStationViewModel>();

            response?.Model.AllStations.ForEach(Station =>
            {
                returnStations.Add(new PossibleReturnStationViewModel(Station));
            });

            return returnStations;
        }

        void UpdateViewModel()
        {
            HeaderTitle = _StationDetailModel.Name;
            Name = _StationDetailModel.Name;
            // Falls back to the bundled placeholder image name when the model has no image URL.
            ImageUrl = string.IsNullOrEmpty(_StationDetailModel.ImageUrl) ? "placeholder_station.png" : _StationDetailModel.ImageUrl;
            // For example, Street "Main St 1", Zip "12345" and Town "Springfield" give "Main St 1,
            // 12345 Springfield". Null parts become empty text.
            Address = $"{ _StationDetailModel.Street }, { _StationDetailModel.Zip } { _StationDetailModel.Town }";
            Phone = _StationDetailModel.Phone;
            // Uses an empty string instead of null, so the email command always gets a non-null
            // recipient entry.
            Email = _StationDetailModel.Email ?? "";

            // Each day line is the localized day label, a space, then the hours. For example, the
            // label "Monday" with hours "08:00 - 18:00" gives "Monday 08:00 - 18:00", and null or
            // empty hours give the localized closed text instead.
            Monday = string.Join(" ", _LocalizationService.StationDetailPageLabelMonday, MakeOpeningHours(_StationDetailModel.Monday));
            Tuesday = string.Join(" ", _LocalizationService.StationDetailPageLabelTuesday, MakeOpeningHours(_StationDetailModel.Tuesday));
            Wednesday = string.Join(" ", _LocalizationService.StationDetailPageLabelWednesday, MakeOpeningHours(_StationDetailModel.Wednesday));
            Thursday = string.Join(" ", _LocalizationService.StationDetailPageLabelThursday, MakeOpeningHours(_StationDetailModel.Thursday));
            Friday = string.Join(" ", _LocalizationService.StationDetailPageLabelFriday, MakeOpeningHours(_StationDetailModel.Friday));
            Saturday = string.Join(" ", _LocalizationService.StationDetailPageLabelSaturday, MakeOpeningHours(_StationDetailModel.Saturday));
            Sunday = string.Join(" ", _LocalizationService.StationDetailPageLabelSunday, MakeOpeningHours(_StationDetailModel.Sunday));
        }

        /// <summary>
        /// A null or empty value for a day is treated as closed.
        /// </summary>
        string MakeOpeningHours(string Value) => string.IsNullOrEmpty(Value) ? _LocalizationService.StationDetailPageLabelClosed : Value;

        /// <summary>
        /// Used for caught exceptions: it passes the exception to TrackError with null as the
        /// second argument before showing the general error alert.
        /// </summary>
        void ShowInfoGeneralError(Exception Exception)
        {
            _AppCenterService.TrackError(Exception, null);
            _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
        }

        /// <summary>
        /// Alert-only variant for failures that carry no exception, used by the email command.
        /// </summary>
        void ShowInfoGeneralError()
        {
            _AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention, _LocalizationService.GlobalGeneralError, InfoType.Danger));
        }
    }
}
