namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByUsers.Components;


/// <summary>
/// Members run from broadest to narrowest, and each is the detail view of the one before it.
/// </summary>
public enum ByUserViews
{
    /// <summary>
    /// All statistics, grouped by user.
    /// </summary>
    Overview,
    /// <summary>
    /// Statistics of one user. Detail of "overview" view.
    /// </summary>
    ByUser,
    /// <summary>
    /// Statistics of one model and user. Detail of "one user" view.
    /// </summary>
    ByUserByModel,
}
