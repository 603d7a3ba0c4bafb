/*
 * Holds a station's id, name, location description and image address, and works out from the
 * description's text whether the description should be shown.
 */
using System;
namespace torretra.Pages.Stations
{
    public class StationModel
    {
        public Guid Id
        {
            get;
            set;
        }
        public string Name
        {
            get;
            set;
        }
        public string LocationDescription
        {
            get;
            set;
        }
        public string ImageUrl
        {
            get;
            set;
        }
        public bool ShowLocationDescription
        {
            get
            {
                // Null and empty both count as absent, so an empty string hides the description
                // just as null does.
                return string.IsNullOrEmpty(LocationDescription) == false;
            }
        }
    }
}
