/*
 * Callback passed to the arrival-station popup to receive the chosen station.
 */
using torretra.Data.JsonModels;

public delegate void SelectArrivalStationCallback(
    JmArrivalStation JmDepartureStation);
