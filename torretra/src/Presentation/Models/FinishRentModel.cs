/*
 * Gathers the data for finishing a rental: the rental and bike ids, the arrival station, the lock
 * id and flag, a tracking-module flag, an integer mileage, and flags that say whether mileage or
 * battery level must be entered by hand.
 */
using System;
using torretra.Framework.Json.Models;

namespace torretra.Presentation.Models
{
    public class FinishRentModel
    {
        public Guid Id { get; set; } = Guid.Empty;
        public bool TrackingModuleInstalled { get; set; }
        /// <summary>
        /// Starts as a new Station with its three proximity strings set to empty, so they are not
        /// null before real data is assigned.
        /// </summary>
        public Station ArrivalStation { get; set; } = new()
        {
            ProximityType = string.Empty,
            ProximityUuid = string.Empty,
            ProximityDetectionKontaktIo = string.Empty
        };

        public Guid BikeId { get; set; } = Guid.Empty;
        public string ObrevanLockId { get; set; } = string.Empty;
        public bool IsObrevan { get; set; }
        public bool RequireManualMileageSubmission { get; set; }
        public bool RequireManualBatteryLevelSubmission { get; set; }
        public int Mileage { get; set; }
    }
}
