/*
 * Shows the choices gathered while creating a rental, then either places the reservation or sends
 * the user back to change one step. All choices arrive as properties. InitViewModel, run by the
 * appearing command, derives the title, the formatted start time and whether that time is shown.
 * Placing the reservation sends connection, vehicle type, tariff and a start that is empty for an
 * immediate rental. Editing rebuilds a route to an earlier page that carries only the values
 * chosen before that step, so later values are not passed along.
 */
using System;
using System.Windows.Input;
using torretra.Framework.Json.Models.Send;
using torretra.Services.Rental;
using Xamarin.CommunityToolkit.ObjectModel;
using torretra.Services.Alerts;
using torretra.Services.HelperService;
using torretra.Services.Localization;
using torretra.Services.Navigation;

namespace torretra.Presentation.ViewModels.Rental.CreateRent
{
	public class SummaryViewModel : BaseViewModel
	{
		readonly INavigationService _NavigationService;
		readonly IRentalService _RentalService;
		readonly IAlertService _AlertService;
		readonly ILocalizationService _LocalizationService;
		readonly IHelperService _HelperService;

		private string _Title;
		private RentalStart _RentalStart;
		private Guid _StartStationId;
		private string _StartStationName;
		private Guid _ReturnStationId;
		private string _ReturnStationName;
		private Guid _ConnectionId;
		/// <summary>
		/// Formatted for display and sent with the reservation only for a later rental. The edit
		/// routes pass it on as is.
		/// </summary>
		private DateTime _StartDateTime;
		private string _StartTime;
		private Guid _TariffId;
		private string _TariffName;
		private string _VehicleTypeName;
		private Guid _VehicleTypeId;

		/// <summary>
		/// True only for Later rentals.
		/// </summary>
		private bool _ShowStartTime;
		
		public ICommand PlaceReservationCommand { get; set; }
		public ICommand EditCommand { get; set; }

		public string Title
		{
			get => _Title;
			set => SetProperty(ref _Title, value);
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

		public DateTime StartDateTime
		{
			get => _StartDateTime;
			set => SetProperty(ref _StartDateTime, value);
		}

		public string StartTime
		{
			get => _StartTime;
			set => SetProperty(ref _StartTime, value);
		}

		public Guid TariffId
		{
			get => _TariffId;
			set => SetProperty(ref _TariffId, value);
		}

		public string TariffName
		{
			get => _TariffName;
			set => SetProperty(ref _TariffName, value);
		}

		public string VehicleTypeName
		{
			get => _VehicleTypeName;
			set => SetProperty(ref _VehicleTypeName, value);
		}

		public Guid VehicleTypeId
		{
			get => _VehicleTypeId;
			set => SetProperty(ref _VehicleTypeId, value);
		}

		public bool ShowStartTime
		{
			get => _ShowStartTime;
			set => SetProperty(ref _ShowStartTime, value);
		}

		public SummaryViewModel(INavigationService NavigationService,
			IRentalService RentalService,
			IAlertService AlertService,
			ILocalizationService LocalizationService,
			IHelperService HelperService
		)
		{
			_NavigationService = NavigationService;
			_RentalService = RentalService;
			_AlertService = AlertService;
			_LocalizationService = LocalizationService;
			_HelperService = HelperService;
			
			InitCommands();
		}

		private void InitCommands()
		{
			OnAppearingCommand = CommandFactory.Create(_ =>
			{
				InitViewModel();
			}, _ => !IsBusy);

			PlaceReservationCommand = CommandFactory.Create(async () =>
			{
				IsBusy = true;

				// RentNow sends an empty From. Later sends the start in invariant "yyyy-MM-dd
				// HH:mm" form: four-digit year, two-digit month and day, and 24-hour time, so 2:30
				// pm appears as 14:30.
				var startTime = RentalStart == RentalStart.RentNow ? string.Empty : StartDateTime
					.ToString("yyyy-MM-dd HH:mm", _LocalizationService.GetInvariantCulture());

				// Every attempt gets a fresh Guid as request id.
				var response = await _RentalService.PlaceReservationAsync(new RequestPlaceReservation
				{
					ConnectionId = ConnectionId,
					From = startTime,
					Id = Guid.NewGuid(),
					VehicleTypeId = VehicleTypeId,
					TariffId = TariffId
				});
			
				// The error message is checked before the validation message. Either one shows an
				// alert, clears IsBusy and leaves the user on this page.
				if (response.ErrorMessage != null)
				{
					IsBusy = false;
					_AlertService.ShowInfo(response.ErrorMessage);
					return;
				}

				if (response.ValidateMessage != null)
				{
					IsBusy = false;
					_AlertService.ShowInfo(response.ValidateMessage);
					return;
				}

				// On success the inner shell becomes the main page first, then the absolute route
				// opens the vehicle tab.
				_HelperService.SetInnerShellAsMainPage();
				await _NavigationService.GoTo("//TabVehicle");
				IsBusy = false;
			}, _ => !IsBusy);

			// Each step routes to its page with only the values chosen before it. VehicleType
			// keeps the tariff and Tariff keeps the start time, while StartTime drops the start
			// time. ReturnStation keeps just the start station, and StartStation just the rental
			// mode.
			EditCommand = CommandFactory.Create<CreateRentStep>(async Step =>
			{
				IsBusy = true;
				
				try
				{
					switch (Step)
					{
						case CreateRentStep.VehicleType:
							await _NavigationService.GoTo("VehicleTypePage" +
							                              $"?Rent={RentalStart}" +
							                              $"&StartStationId={StartStationId}" +
							                              $"&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}" +
							                              $"&ReturnStationId={ReturnStationId}" +
							                              $"&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}" +
							                              $"&ConnectionId={ConnectionId}" +
							                              $"&StartDateTime={StartDateTime}" +
							                              $"&TariffId={TariffId}" +
							                              $"&TariffName={Uri.EscapeDataString(TariffName ?? string.Empty)}");
							break;
						case CreateRentStep.Tariff:
							await _NavigationService.GoTo("TariffsPage" +
							                              $"?Rent={RentalStart}" +
							                              $"&StartStationId={StartStationId}" +
							                              $"&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}" +
							                              $"&ReturnStationId={ReturnStationId}" +
							                              $"&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}" +
							                              $"&ConnectionId={ConnectionId}" +
							                              $"&StartDateTime={StartDateTime}");
							break;
						case CreateRentStep.StartTime:
							await _NavigationService.GoTo("StartTimePage" +
							                              $"?Rent={RentalStart}" +
							                              $"&StartStationId={StartStationId}" +
							                              $"&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}" +
							                              $"&ReturnStationId={ReturnStationId}" +
							                              $"&ReturnStationName={Uri.EscapeDataString(ReturnStationName ?? string.Empty)}" +
							                              $"&ConnectionId={ConnectionId}");

							break;
						case CreateRentStep.ReturnStation:
							await _NavigationService.GoTo("StartAndReturnPage" +
							                              $"?Rent={RentalStart}" +
							                              $"&StartStationId={StartStationId}" +
							                              $"&StartStationName={Uri.EscapeDataString(StartStationName ?? string.Empty)}");
							break;
						case CreateRentStep.StartStation:
							await _NavigationService.GoTo("StartAndReturnPage" +
							                              $"?Rent={RentalStart}");
							break;
						default:
							// An unknown step throws here and is caught below, so it ends in the
							// same general error alert as a failed navigation.
							throw new ArgumentOutOfRangeException(nameof(Step), Step, null);
					}
				}
				catch (System.Exception)
				{
					_AlertService.ShowInfo(new InfoMessage(_LocalizationService.GlobalAttention,
						_LocalizationService.GlobalGeneralError, InfoType.Danger));
				}
				
				// Reached after success and after a caught exception alike, so IsBusy is always
				// cleared.
				IsBusy = false;
			}, _ => !IsBusy);
		}

		/// <summary>
		/// Derives display values from the passed-in properties only; it makes no service calls.
		/// </summary>
		private void InitViewModel()
		{
			IsBusy = true;

			Title = RentalStart == RentalStart.RentNow ? _LocalizationService.GlobalRentNow : _LocalizationService.SummaryLabelTitleRentLater;
			// Format "g" is the culture's short date followed by short time.
			StartTime = StartDateTime.ToString("g", _LocalizationService.GetCultureInfoForDateTime());
			ShowStartTime = RentalStart == RentalStart.Later;
			IsBusy = false;
		}
	}
}
