namespace torretra.Services.Proximity.Type
{
    /// <summary>
    /// Proximity detection method of a station, named as the API sends it.
    /// </summary>
    public enum ProximityType
    {
        gps,
        beacon,
        kontaktio_beacon
    }
}
