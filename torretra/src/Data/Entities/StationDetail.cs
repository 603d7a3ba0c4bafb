/*
 * Data record with a station's email, phone, fax and opening text for each weekday. StationId here
 * is a string, while Station.StationId is a Guid, and nothing in this class keeps the two in
 * agreement.
 */
using System;

namespace torretra.Data.Entities
{
    public class StationDetail
    {
        public Guid Id { get; set; }
        public string StationId { get; set; }
        public Station Station { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Monday { get; set; }
        public string Tuesday { get; set; }
        public string Wednesday { get; set; }
        public string Thursday { get; set; }
        public string Friday { get; set; }
        public string Saturday { get; set; }
        public string Sunday { get; set; }
    }
}
