using System;

namespace torretra.Pages.Rental.MyRent
{
    /// <summary>
    /// The Data-Retrieval model for saving in the db and for better structuring/minified api-calls.
    /// </summary>
    public class MyRentModel
    {
        /// <summary>
        /// Id of the rent.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// Name of the vehicle.
        /// </summary>
        public string VehicleName { get; set; }

        /// <summary>
        /// Url of the vehicle-image.
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// The timestamp, when the rental will end (in DateTime).
        /// </summary>
        public DateTime Until { get; set; }

        /// <summary>
        /// Name of the arrival-station.
        /// </summary>
        public string ArrivalStation { get; set; }

        /// <summary>
        /// Type of the vehicle (scooter, bike, motobike, ...).
        /// </summary>
        public string Type { get; set; }

        /// <summary>
        /// Manufacturer of the vehicle.
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// DeviceIdentifier of the Lock to which the <see cref="MyRentModel.DeviceSecurityKey"/> is required (used for Bluetooth-Connection).
        /// </summary>
        public string DeviceIdentifier { get; set; }

        /// <summary>
        /// DeviceSecurityKey of the Lock to which the <see cref="MyRentModel.DeviceIdentifier"/> is required (used for Bluetooth-Connection).
        /// </summary>
        public string DeviceSecurityKey { get; set; }

        /// <summary>
        /// Specifies if this rental is a Obrevan-Rental.
        /// </summary>
        public bool IsObrevan { get; set; }

        /// <summary>
        /// Access-Token of the Obrevan-Lock (used for Bluetooth-Connection).
        /// </summary>
        public string ObrevanAccessToken { get; set; }

        /// <summary>
        /// Url of the departure-image.
        /// </summary>
        public string DepartureImageUrl { get; set; }

        /// <summary>
        /// Zip of the departure-station.
        /// </summary>
        public string DepartureZip { get; set; }

        /// <summary>
        /// City of the departure-station.
        /// </summary>
        public string DepartureCity { get; set; }

        /// <summary>
        /// Title of the departure-station.
        /// </summary>
        public string DepartureTitle { get; set; }

        /// <summary>
        /// Key of the lock for identification (used for Obrevan-Bluetooth-Connection).
        /// </summary>
        public byte[] DepartureLockKey { get; set; }

        /// <summary>
        /// Url of the arrival-image.
        /// </summary>
        public string ArrivalImageUrl { get; set; }

        /// <summary>
        /// Zip of the arrivel-station.
        /// </summary>
        public string ArrivalZip { get; set; }

        /// <summary>
        /// City of the arrival-station.
        /// </summary>
        public string ArrivalCity { get; set; }

        /// <summary>
        /// Title of the arrival-station.
        /// </summary>
        public string ArrivalTitle { get; set; }

        /// <summary>
        /// Key of the lock for identification (used for Obrevan-Bluetooth-Connection).
        /// </summary>
        public byte[] ArrivalLockKey { get; set; }

        /// <summary>
        /// The Ekey from the Obrevan-Api.
        /// </summary>
        public string Ekey { get; set; }

        /// <summary>
        /// One-Time-Password to pair the bluetooth-connection.
        /// </summary>
        public string OneTimePws { get; set; }
    }
}
