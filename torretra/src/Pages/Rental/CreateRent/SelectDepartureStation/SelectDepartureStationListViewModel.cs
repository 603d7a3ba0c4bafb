/*
 * Wraps one departure station JSON model as a bindable list row. The constructor copies the
 * model's fields once into display properties and pairs each optional text with a Show flag so the
 * view can hide empty entries. Each setter goes through SetProperty from BaseViewModel, so later
 * changes to any property notify the bound view.
 */
using torretra.Data.JsonModels;
using torretra.Presentation.ViewModels;

namespace torretra.Pages.Rental.CreateRent.SelectDepartureStation
{
    public class SelectDepartureStationListViewModel : BaseViewModel
    {
        /// <summary>
        /// The source model is kept as a public readonly field, so code handling a selected row can
        /// still reach the full station data behind the formatted display values.
        /// </summary>
        public readonly JmDepartureStation DepartureStation;

        private string _Name;
        public string Name
        {
            get => _Name;
            set
            {
                SetProperty(ref _Name, value);
            }
        }
        private string _LocationDescription;
        public string LocationDescription
        {
            get => _LocationDescription;
            set
            {
                SetProperty(ref _LocationDescription, value);
            }
        }
        private bool _ShowLocationDescription;
        public bool ShowLocationDescription
        {
            get => _ShowLocationDescription;
            set
            {
                SetProperty(ref _ShowLocationDescription, value);
            }
        }
        private string _Address;
        public string Address
        {
            get => _Address;
            set
            {
                SetProperty(ref _Address, value);
            }
        }
        private bool _ShowAddress;
        public bool ShowAddress
        {
            get => _ShowAddress;
            set
            {
                SetProperty(ref _ShowAddress, value);
            }
        }
        private string _OpeningHours;
        public string OpeningHours
        {
            get => _OpeningHours;
            set
            {
                SetProperty(ref _OpeningHours, value);
            }
        }
        private bool _ShowOpeningHours;
        public bool ShowOpeningHours
        {
            get => _ShowOpeningHours;
            set
            {
                SetProperty(ref _ShowOpeningHours, value);
            }
        }

        private string _ImageUrl;
        public string ImageUrl
        {
            get => _ImageUrl;
            set
            {
                SetProperty(ref _ImageUrl, value);
            }
        }

        public SelectDepartureStationListViewModel(JmDepartureStation DepartureStation)
        {
            this.DepartureStation = DepartureStation;
            // The name is upper-cased for display, and a null or empty name becomes string.Empty,
            // which avoids calling ToUpper on null.
            Name = !string.IsNullOrEmpty(DepartureStation.Name) ? DepartureStation.Name.ToUpper() : string.Empty;
            LocationDescription = !string.IsNullOrEmpty(DepartureStation.LocationDescription) ? DepartureStation.LocationDescription : string.Empty;
            ShowLocationDescription = !string.IsNullOrEmpty(DepartureStation.LocationDescription);
            // For example, Street "Main St", Zip "1234" and City "Town" give "Main St, 1234 Town".
            // The separators are added even when parts are empty, so whether the address is shown
            // depends on ShowAddress rather than on this string.
            Address = DepartureStation.Street + ", " + DepartureStation.Zip + " " + DepartureStation.City;
            // The address is shown if at least one of street, zip or city is non-empty. It is
            // hidden only when all three are null or empty.
            ShowAddress = !string.IsNullOrEmpty(DepartureStation.Street) || !string.IsNullOrEmpty(DepartureStation.Zip) || !string.IsNullOrEmpty(DepartureStation.City);
            OpeningHours = !string.IsNullOrEmpty(DepartureStation.OpeningHoursText) ? DepartureStation.OpeningHoursText : string.Empty;
            ShowOpeningHours = !string.IsNullOrEmpty(DepartureStation.OpeningHoursText);
            // A missing image yields "-" instead of an empty string.
            ImageUrl = !string.IsNullOrEmpty(DepartureStation.Image) ? DepartureStation.Image : "-";
        }
    }
}
