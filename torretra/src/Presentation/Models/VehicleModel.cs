/*
 * Flat data holder for one vehicle booking: identifiers, tariff, start and return stations, time
 * window, lock configuration and Obrevan-specific values. Every property has a non-null default,
 * so a new instance can be read without null checks until a setter assigns null.
 */
using System;
using torretra.Presentation.Views;

namespace torretra.Presentation.Models
{
    public class VehicleModel
    {
        public Guid Id { get; set; } = Guid.Empty;
        
        public Guid BikeId { get; set; } = Guid.Empty;

        public string BookingNumber { get; set; } = string.Empty;

        public bool IsActive { get; set; }

        public bool IsObrevan { get; set; }

        public bool IsDepartureAndArrivalNotTheSameStation { get; set; }

        public string VehicleName { get; set; } = string.Empty;

        public string Image { get; set; } = string.Empty;

        public string TariffName { get; set; } = string.Empty;

        public string TariffType { get; set; } = string.Empty;

        public string Credits { get; set; } = string.Empty;

        public string StartStationZip { get; set; } = string.Empty;

        public string StartStationCity { get; set; } = string.Empty;

        public string StartStationStreet { get; set; } = string.Empty;

        public string StartStationName { get; set; } = string.Empty;

        public string StartStationImageUrl { get; set; } = string.Empty;

        /// <summary>
        /// Coordinates are held as strings, not as numbers, with the empty string as the default.
        /// </summary>
        public string StartStationLat { get; set; } = string.Empty;

        public string StartStationLong { get; set; } = string.Empty;

        public string ReturnStationZip { get; set; } = string.Empty;

        public string ReturnStationCity { get; set; } = string.Empty;

        public string ReturnStationName { get; set; } = string.Empty;

        public string ReturnStationStreet { get; set; } = string.Empty;

        public string ReturnStationImageUrl { get; set; } = string.Empty;
        
        public string ReturnStationLat { get; set; } = string.Empty;

        public string ReturnStationLong { get; set; } = string.Empty;
        
        /// <summary>
        /// DateTimeOffset.MinValue is the default for From, Until and Expires, so an unset time
        /// compares earlier than any real time.
        /// </summary>
        public DateTimeOffset From { get; set; } = DateTimeOffset.MinValue;

        public DateTimeOffset Until { get; set; } = DateTimeOffset.MinValue;
        
        public DateTimeOffset Expires { get; set; } = DateTimeOffset.MinValue;

        /// <summary>
        /// A fresh LockConfiguration is created for each model, so instances never share one
        /// configuration object.
        /// </summary>
        public LockConfiguration LockConfig { get; set; } = new LockConfiguration();

        public string ObrevanAccessToken { get; set; } = string.Empty;

        /// <summary>
        /// Empty arrays rather than null are the defaults for both byte-array lock ids.
        /// </summary>
        public byte[] ObrevanLockIdStartStation { get; set; } = Array.Empty<byte>();

        public byte[] ObrevanLockIdReturnStation { get; set; } = Array.Empty<byte>();
    }
}
