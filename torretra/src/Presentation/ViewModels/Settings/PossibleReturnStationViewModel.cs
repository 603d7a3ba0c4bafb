/*
 * Wraps one Station as an immutable list entry for the return-station list. It copies the name,
 * address parts, image URL and coordinates once in the constructor, so later reassignments on the
 * Station do not show up here.
 */
using torretra.Framework.Json.Models;

namespace torretra.Presentation.ViewModels.Settings
{
    public class PossibleReturnStationViewModel : BaseViewModel
    {
        public string Name { get; }
        public string Street { get; }
        public string Zip { get; }
        public string City { get; }
        public string ImageUrl { get; }
        public string Lat { get; }
        public string Long { get; }
        public bool CanExecuteOpenInMapsCommand { get; }

        public PossibleReturnStationViewModel(Station ReturnStation)
        {
            Name = ReturnStation.Name;
            Street = ReturnStation.Street;
            Zip = ReturnStation.Zip;
            City = ReturnStation.City;
            ImageUrl = ReturnStation.ImageUrl;
            Lat = ReturnStation.Lat;
            Long = ReturnStation.Long;
            // Opening in maps is allowed only when both coordinates are non-null. An empty string
            // still counts as present.
            CanExecuteOpenInMapsCommand = ReturnStation.Lat != null && ReturnStation.Long != null;
        }
    }
}
