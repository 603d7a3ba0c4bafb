/*
 * Loads one station's details and the stations a rental from it can be returned to, then exposes
 * them as bindable text for a detail page. InitViewModel fetches the detail model, stores it in
 * _StationDetailModel, fills PossibleReturnStations from the rental service, and only then calls
 * UpdateViewModel to format the name, address, contact data and opening hours. The phone command
 * reads the stored model, so it depends on a load having succeeded. Load failures become alerts or
 * a cleared Connected flag, and a popup is popped at the end of every load attempt.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using torretra.Data.JsonModels;
using torretra.Framework.MVVM;
using torretra.Framework.Navigation;
using torretra.Services.Alerts;
using torretra.Services.EssentialsService;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.PopUps;
using torretra.Services.Rental;
using torretra.Services.Stations;
using torretra.Utility.Exceptions;
using Xamarin.Forms;

namespace torretra.Pages.Stations.StationDetail
{
    public class StationDetailViewModel : BaseViewModel
    {

        #region Properties

        private readonly IStationService _StationService;
        private readonly IPopUpService _PopUpService;
        private readonly ILocalizationService _LocalizationService;
        private readonly IRentalService _RentalService;
        /// <summary>
        /// The station shown by this instance; it is fixed at construction and also used to flag
        /// which return stations differ from it.
        /// </summary>
        private readonly Guid _StationId;
        private readonly IHelperService _HelperService;
        private readonly IAlertService _AlertService;
        private readonly INavigationService _NavigationService;
        private readonly IEssentialsService _EssentialsService;

        #endregion


        #region Commands

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand PhoneLabelCommand { get; set; }
        public ICommand EmailLabelCommand { get; set; }

        #endregion



        #region Properties

        private ObservableCollection<PossibleReturnStationViewModel> _PossibleReturnStations;
        public ObservableCollection<PossibleReturnStationViewModel> PossibleReturnStations { get => _PossibleReturnStations; set => SetProperty(ref _PossibleReturnStations, value); }

        private string _Name;
        public string Name { get => _Name; set => SetProperty(ref _Name, value); }

        private string _ImageUrl;
        public string ImageUrl { get => _ImageUrl; set => SetProperty(ref _ImageUrl, value); }

        private string _Address;
        public string Address { get => _Address; set => SetProperty(ref _Address, value); }

        private string _Phone;
        public string Phone { get => _Phone; set => SetProperty(ref _Phone, value); }

        private bool _IsPhoneLabelVisible;
        public bool IsPhoneLabelVisible { get => _IsPhoneLabelVisible; set => SetProperty(ref _IsPhoneLabelVisible, value); }

        private string _Email;
        public string Email { get => _Email; set => SetProperty(ref _Email, value); }

        private bool _IsEmailVisible;
        public bool IsEmailVisible { get => _IsEmailVisible; set => SetProperty(ref _IsEmailVisible, value); }

        private string _Monday;
        public string Monday { get => _Monday; set => SetProperty(ref _Monday, value); }

        private string _Tuesday;
        public string Tuesday { get => _Tuesday; set => SetProperty(ref _Tuesday, value); }

        private string _Wednesday;
        public string Wednesday { get => _Wednesday; set => SetProperty(ref _Wednesday, value); }

        private string _Thursday;
        public string Thursday { get => _Thursday; set => SetProperty(ref _Thursday, value); }

        private string _Friday;
        public string Friday { get => _Friday; set => SetProperty(ref _Friday, value); }

        private string _Saturday;
        public string Saturday { get => _Saturday; set => SetProperty(ref _Saturday, value); }

        private string _Sunday;
        public string Sunday { get => _Sunday; set => SetProperty(ref _Sunday, value); }

        /// <summary>
        /// Last detail model loaded; it stays null until a request succeeds and is read by
        /// UpdateViewModel and PhoneLabelCommand.
        /// </summary>
        private StationDetailModel _StationDetailModel;
        #endregion



        #region Constructors
        /// <summary>
        /// Only stores dependencies and builds commands; nothing is loaded until a caller awaits
        /// InitViewModel.
        /// </summary>
        public StationDetailViewModel(IStationService StationService, IPopUpService PopUpService, ILocalizationService LocalizationService, IRentalService RentalService, Guid StationId, IHelperService HelperService, IAlertService AlertService, INavigationService NavigationService, IEssentialsService EssentialsService)
        {
            _StationService = StationService;
            _PopUpService = PopUpService;
            _LocalizationService = LocalizationService;
            _RentalService = RentalService;
            _StationId = StationId;
            _HelperService = HelperService;
            _AlertService = AlertService;
            _NavigationService = NavigationService;
            _EssentialsService = EssentialsService;

            // Created once and later cleared and refilled rather than replaced, so a binding to
            // this collection keeps seeing the same instance.
            PossibleReturnStations = new ObservableCollection<PossibleReturnStationViewModel>();


            InitCommands();
        }

        private void InitCommands()
        {
            // InitViewModel handles errors from the loading itself, so the refresh indicator is
            // normally reset even when the load fails.
            PullToRefreshCommand = new Command(async (obj) =>
            {
                await InitViewModel();
                IsRefreshing = false;
            });


            PhoneLabelCommand = new Command(async () =>
            {
                try
                {
                    // If no detail has loaded yet, the null model throws here and that is reported
                    // by the catch below as a failed call.
                    await _EssentialsService.CallPhoneNumberAsync(_StationDetailModel.Phone);
                }
                catch (Exception)
                {
                    _AlertService.ShowInfo(new InfoMessage(title: _LocalizationService.HelpFeedbackDialogHeadlineCallPhoneNumber, message: _LocalizationService.HelpFeedbackDialogTextCallPhoneNumber, infoType: InfoType.Danger));
                }
            });

            EmailLabelCommand = new Command(async () =>
            {
                // Sends to the Email property, which UpdateViewModel sets to an empty string when
                // the station has none, with an empty body.
                await _EssentialsService.SendEmailAsync(_LocalizationService.StationDetailPageEmailSubject, "", new List<string> { Email });
            });
        }
        #endregion
        public async Task InitViewModel()
        {
            // Clearing first keeps a refresh from appending duplicates; if the load fails, the
            // list stays empty.
            PossibleReturnStations.Clear();

            try
            {

                StationDetailModel StationDetailResponse = await _StationService.RequestStationDetailAsync(_StationId);


                _StationDetailModel = StationDetailResponse;

                // Return stations are requested before the text is updated, so if this request
                // throws, _StationDetailModel already holds the new data while the displayed
                // properties keep their old values.
                await RequestPossibleReturnStations();


                UpdateViewModel();

                return;
            }
            catch (ShowDialogException e)
            {
                _AlertService.ShowInfo(new InfoMessage(title: _LocalizationService.DisplayAlertAttention,
                                                             message: e.Message,
                                                             infoType: InfoType.Danger));
                return;
            }
            catch (NoInternetException)
            {
                // A missing connection only clears the Connected flag and shows no alert.
                Connected = false;
                return;
            }
            catch (Exception e)
            {
                // Errors whose message contains "canceled" end the load silently, without an
                // alert.
                if (e.Message.Contains("canceled")) return;

                _AlertService.ShowInfo(new InfoMessage(title: _LocalizationService.DisplayAlertAttention,
                                             message: _LocalizationService.ExceptionGeneralFailure,
                                             infoType: InfoType.Danger));

            }
            finally
            {
                // Runs on every path, including success and each early return above.
                await _PopUpService.PopAsync();
            }
        }


        private async Task RequestPossibleReturnStations()
        {
            // Passes null as the first argument and a fresh cancellation token from the helper
            // service; the result is iterated with ForEach, so it is a list.
            var PossibleReturnStationsResponse = await _RentalService.RequestArrivalStations(null, _StationId, _HelperService.CreateCancellationToken());

            PossibleReturnStationsResponse.ForEach(Station =>
            {
                // The flag is true for every station except this station itself, which is compared
                // by Id.
                PossibleReturnStations.Add(new PossibleReturnStationViewModel(_NavigationService, _PopUpService, Station, Station.Id != _StationId, _LocalizationService));
            });
        }





        private void UpdateViewModel()
        {

            // A null name throws here, and InitViewModel reports it as a general failure.
            Name = _StationDetailModel.Name.ToUpper();


            ImageUrl = _StationDetailModel.ImageUrl;


            // For example, Street "Main 1", Zip "12345" and Town "Springfield" give "Main 1, 12345
            // Springfield"; null parts become empty text, leaving the separators in place.
            Address = _StationDetailModel.Street + ", " + _StationDetailModel.Zip + " " + _StationDetailModel.Town;


            // Visibility follows null or empty, while Phone keeps the raw value, null included.
            IsPhoneLabelVisible = !string.IsNullOrEmpty(_StationDetailModel.Phone);
            Phone = _StationDetailModel.Phone;

            IsEmailVisible = !string.IsNullOrEmpty(_StationDetailModel.Email);
            // Null becomes an empty string, so the email command never builds its recipient list
            // from null.
            Email = _StationDetailModel.Email ?? "";


            // A non-empty value yields the short day label, a space and the hours, for example "Mo
            // 9-18"; a null or empty value yields the short label followed by the localized closed
            // text. The other six days follow the same rule.
            Monday = !string.IsNullOrEmpty(_StationDetailModel.Monday) ? _LocalizationService.StationDetailPageLabelMondayShort + " " + _StationDetailModel.Monday : _LocalizationService.StationDetailPageLabelMondayShort + " " + _LocalizationService.StationDetailPageLabelClosed;


            Tuesday = !string.IsNullOrEmpty(_StationDetailModel.Tuesday) ? _LocalizationService.StationDetailPageLabelTuesdayShort + " " + _StationDetailModel.Tuesday : _LocalizationService.StationDetailPageLabelTuesdayShort + " " + _LocalizationService.StationDetailPageLabelClosed;


            Wednesday = !string.IsNullOrEmpty(_StationDetailModel.Wednesday) ? _LocalizationService.StationDetailPageLabelWednesdayShort + " " + _StationDetailModel.Wednesday : _LocalizationService.StationDetailPageLabelWednesdayShort + " " + _LocalizationService.StationDetailPageLabelClosed;


            Thursday = !string.IsNullOrEmpty(_StationDetailModel.Thursday) ? _LocalizationService.StationDetailPageLabelThursdayShort + " " + _StationDetailModel.Thursday : _LocalizationService.StationDetailPageLabelThursdayShort + " " + _LocalizationService.StationDetailPageLabelClosed;


            Friday = !string.IsNullOrEmpty(_StationDetailModel.Friday) ? _LocalizationService.StationDetailPageLabelFridayShort + " " + _StationDetailModel.Friday : _LocalizationService.StationDetailPageLabelFridayShort + " " + _LocalizationService.StationDetailPageLabelClosed;


            Saturday = !string.IsNullOrEmpty(_StationDetailModel.Saturday) ? _LocalizationService.StationDetailPageLabelSaturdayShort + " " + _StationDetailModel.Saturday : _LocalizationService.StationDetailPageLabelSaturdayShort + " " + _LocalizationService.StationDetailPageLabelClosed;


            // Sunday is the last of the seven day properties, and together they hold the full week
            // shown on the page.
            Sunday = !string.IsNullOrEmpty(_StationDetailModel.Sunday) ? _LocalizationService.StationDetailPageLabelSundayShort + " " + _StationDetailModel.Sunday : _LocalizationService.StationDetailPageLabelSundayShort + " " + _LocalizationService.StationDetailPageLabelClosed;
        }
    }
}
