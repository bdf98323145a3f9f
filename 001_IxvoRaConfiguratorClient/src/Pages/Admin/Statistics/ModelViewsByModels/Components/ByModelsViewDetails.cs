/*
 * Message a child view sends upward: the target view, the selected model, an optional user, and a
 * user name that defaults to empty.
 */
namespace IxvoRa.Configurator.Client.Pages.Admin.Statistics.ModelViewsByModels.Components;

public class ByModelsViewDetails
{
    public ByModelsViews ByModelsViews { get; set; }
    public int ModelId { get; set; }
    public string ModelName{ get; set; }
    public int? UserId { get; set; }
    public string UserName{ get; set; } = "";
}
