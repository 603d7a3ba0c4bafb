/*
 * Callback passed to the resource popup to receive the chosen resource.
 */
using torretra.Data.JsonModels;

public delegate void SelectResourceCallback(JmResource JmResource);
