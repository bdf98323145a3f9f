namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByModels.Components;

/// <summary>
/// Members run from broadest to narrowest, and each is the detail view of the one before it.
/// </summary>
public enum ByModelsViews
{
    /// <summary>
    /// All statistics, grouped by model.
    /// </summary>
    Overview,
    /// <summary>
    /// Statistics of one model. Detail of "overview" view.
    /// </summary>
    ByModel,
    /// <summary>
    /// Statistics of one model and user. Detail of "one model" view.
    /// </summary>
    ByModelByUser,
}
