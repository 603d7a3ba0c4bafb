/*
 * Callback passed to the departure-station popup to receive the chosen station.
 */
using torretra.Data.JsonModels;

public delegate void SelectDepartureStationCallback(
    JmDepartureStation JmDepartureStation);
