/*
 * Maps a connection entry holding only its GUID id.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Framework.Json.Models
{
    public class Connection
    {
        [JsonProperty("connection_id")]
        public Guid Id { get; set; }
    }
}
