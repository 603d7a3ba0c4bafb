/*
 * Callback passed to the tariff popup to receive the chosen tariff.
 */
using torretra.Data.JsonModels;

public delegate void SelectTariffCallback(JmTariff JmTariff);
