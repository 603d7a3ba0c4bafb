/*
 * JSON wrapper that carries only a connection id and is nested in an arrival station.
 */
using Newtonsoft.Json;
using System;

namespace torretra.Data.JsonModels
{

    public class JmConnection
    {
        [JsonProperty("connection_id")]
        public Guid Id { get; set; }
    }
}
