/*
 * Turns one arrival-station record into the values a list row binds to, all set once in the
 * constructor through SetProperty so bound views are notified. Each optional text value comes with
 * a Show flag that is true only when the source text is present, so the view can hide empty
 * sections. The original record stays available through ArrivalStation for code that acts on the
 * chosen row.
 */
using torretra.Data.JsonModels;
using torretra.Presentation.ViewModels;

namespace torretra.Pages.Rental.CreateRent.SelectArrivalStation
{
    public class SelectArrivalStationListViewModel : BaseViewModel
    {
        public readonly JmArrivalStation ArrivalStation;

        private string _Name;
        public string Name { get => _Name; set => SetProperty(ref _Name, value); }

        private string _LocationDescription;
        public string LocationDescription { get => _LocationDescription; set => SetProperty(ref _LocationDescription, value); }

        private bool _ShowLocationDescription;
        public bool ShowLocationDescription { get => _ShowLocationDescription; set => SetProperty(ref _ShowLocationDescription, value); }

        private string _Address;
        public string Address { get => _Address; set => SetProperty(ref _Address, value); }

        private bool _ShowAddress;
        public bool ShowAddress { get => _ShowAddress; set => SetProperty(ref _ShowAddress, value); }

        private string _OpeningHours;
        public string OpeningHours { get => _OpeningHours; set => SetProperty(ref _OpeningHours, value); }

        private bool _ShowOpeningHours;
        public bool ShowOpeningHours { get => _ShowOpeningHours; set => SetProperty(ref _ShowOpeningHours, value); }

        private string _ImageUrl;
        public string ImageUrl { get => _ImageUrl; set => SetProperty(ref _ImageUrl, value); }

        public SelectArrivalStationListViewModel(JmArrivalStation ArrivalStation)
        {
            this.ArrivalStation = ArrivalStation;
            // A null or empty name becomes an empty string rather than null, so bound labels never
            // receive null; ToUpper uses the current culture.
            Name = !string.IsNullOrEmpty(ArrivalStation.Name) ? ArrivalStation.Name.ToUpper() : string.Empty;
            LocationDescription = !string.IsNullOrEmpty(ArrivalStation.LocationDescription) ? ArrivalStation.LocationDescription : string.Empty;
            ShowLocationDescription = !string.IsNullOrEmpty(ArrivalStation.LocationDescription);
            // The separators are always inserted, so Street "Main 1", Zip "1000", City "Rome"
            // gives "Main 1, 1000 Rome", while missing parts leave only the separators;
            // ShowAddress decides visibility.
            Address = ArrivalStation.Street + ", " + ArrivalStation.Zip + " " + ArrivalStation.City;
            // The address is shown when at least one of street, zip or city is non-empty.
            ShowAddress = !string.IsNullOrEmpty(ArrivalStation.Street) || !string.IsNullOrEmpty(ArrivalStation.Zip) || !string.IsNullOrEmpty(ArrivalStation.City);
            OpeningHours = !string.IsNullOrEmpty(ArrivalStation.OpeningHoursText) ? ArrivalStation.OpeningHoursText : string.Empty;
            ShowOpeningHours = !string.IsNullOrEmpty(ArrivalStation.OpeningHoursText);
            // A missing image yields the text "-" instead of an empty string.
            ImageUrl = !string.IsNullOrEmpty(ArrivalStation.Image) ? ArrivalStation.Image : "-";
        }
    }
}
