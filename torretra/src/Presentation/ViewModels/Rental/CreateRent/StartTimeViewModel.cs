/*
 * Lets the user pick a start day and time for a rental booked for later, then moves on to the
 * tariffs page. The rental mode, station ids and names, and connection id arrive as properties and
 * are passed on unchanged in the route; only StartDateTime is added here. Suggested days and times
 * come from the rental service on appearing or on pull-to-refresh. Each date gets a display string
 * in the localized short date format before the lists are bound.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using torretra.Framework.Json.Models;
using torretra.Presentation.Models;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;
using torretra.Services.Rental;
using Xamarin.CommunityToolkit.ObjectModel;

namespace torretra.Presentation.ViewModels.Rental.CreateRent
{
    public class StartTimeViewModel : BaseViewModel
    {
        private readonly INavigationService _NavigationService;
        private readonly IHelperService _HelperService;
        private readonly IRentalService _RentalService;
        private readonly IAlertService _AlertService;
        private readonly ILocalizationService _LocalizationService;

        /// <summary>
        /// Bound as object. DateTimeSelectionCompleted expects a DateTimeOffset here and a TimeSpan
        /// in SelectedTime.
        /// </summary>
        private object _SelectedDay;
        private object _SelectedTime;

        private List<SuggestedDate> _Dates;
        private List<SuggestedTime> _Times;
        private RentalStart _RentalStart;
        private Guid _StartStationId;
        private string _StartStationName;
        private Guid _ReturnStationId;
        private string _ReturnStationName;
        private Guid _ConnectionId;

        public ICommand PullToRefreshCommand { get; set; }
        public ICommand DateTimeSelectionCompleted { get; set; }

        public object SelectedDay
        {
            get => _SelectedDay;
            set => SetProperty(ref _SelectedDay, value);
        }

        public object SelectedTime
        {
            get => _SelectedTime;
            set => SetProperty(ref _SelectedTime, value);
        }

        public List<SuggestedDate> Dates
        {
            get => _Dates;
            set => SetProperty(ref _Dates, value);
        }

        public List<SuggestedTime> Times
        {
            get => _Times;
            set => SetProperty(ref _Times, value);
        }

        public RentalStart RentalStart
        {
            get => _RentalStart;
            set => SetProperty(ref _RentalStart, value);
        }

        public Guid StartStationId
        {
            get => _StartStationId;
            set => SetProperty(ref _StartStationId, value);
        }

        public string StartStationName
        {
            get => _StartStationName;
            set => SetProperty(ref _StartStationName, value);
        }

        public Guid ReturnStationId
        {
            get => _ReturnStationId;
            set => SetProperty(ref _ReturnStationId, value);
        }

        public string ReturnStationName
        {
            get => _ReturnStationName;
            set => SetProperty(ref _ReturnStationName, value);
        }

        public Guid ConnectionId
        {
            get => _ConnectionId;
            set => SetProperty(ref _ConnectionId, value);
        }

        public StartTimeViewModel(INavigationService NavigationService,
            IHelperService HelperService,
            IRentalService RentalService,
            IAlertService AlertService,
            ILocalizationService LocalizationService
        )
        {
            _NavigationService = NavigationService;
            _HelperService = HelperService;
            _RentalService = RentalService;
            _AlertService = AlertService;
            _LocalizationService = LocalizationService;

            InitCommands();
        }

        private void InitCommands()
        {
            // Both loading commands wrap OnAppearing in IsBusy and clear IsRefreshing afterwards,
            // so a pull gesture also ends.
            OnAppearingCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await OnAppearing();
                IsBusy = false;
                IsRefreshing = false;
            }, _ => !IsBusy);

            DateTimeSelectionCompleted = CommandFactory.Create(async () =>
            {
                IsBusy = true;

                // The day's Date part is midnight, so adding the time of day gives the start: a
                // day plus 14:30 yields 14:30 on that day. Both selections must be set with these
                // types, or the casts throw.
                var selectedDateTime = ((DateTimeOffset)SelectedDay).Date + ((TimeSpan)SelectedTime);

                // StartDateTime is interpolated with the current culture. Names are escaped, with
                // null written as empty.
                await _NavigationService.GoTo("TariffsPage" +
                    $"?Rent={RentalStart}" +
                    $"&StartStationId={StartStationId}" +
                    $"&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}" +
                    $"&ReturnStationId={ReturnStationId}" +
                    $"&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}" +
                    $"&ConnectionId={ConnectionId}" +
                    $"&StartDateTime={selectedDateTime}");

                // The 200 ms wait keeps IsBusy, and with it the !IsBusy guard, raised a little
                // after navigating.
                await _HelperService.WaitFor(200);
                IsBusy = false;
            }, _ => !IsBusy);

            // Runs only when neither a load nor a refresh is under way.
            PullToRefreshCommand = CommandFactory.Create(async () =>
            {
                IsBusy = true;
                await OnAppearing();
                IsBusy = false;
                IsRefreshing = false;
            }, _ => !IsBusy && !IsRefreshing);
        }

        public async System.Threading.Tasks.Task OnAppearing()
        {
            var resDates = await _RentalService.RequestDepartureTimeSuggested();

            // On error the alert is shown and the previous Dates and Times stay bound. IsBusy is
            // reset here, and the calling command resets it again.
            if (resDates.ErrorMessage != null)
            {
                _AlertService.ShowInfo(resDates.ErrorMessage);
                IsBusy = false;
                return;
            }

            // Uses the "d" short date pattern of the localization culture. It is written into each
            // item before the list is assigned, so the binding receives finished items.
            foreach (var dates in resDates.Model.Dates)
            {
                dates.FormattedDate = dates.Date.ToString("d", _LocalizationService.GetCultureInfoForDateTime());
            }

            Dates = resDates.Model.Dates;
            Times = resDates.Model.Times;
        }
    }
}
