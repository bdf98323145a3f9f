namespace IxvoRa.Configurator.Client.Pages.Configurator;

public interface IModelViewerControl
{
    /// <summary>
    /// This is exposed read-only, so callers can observe loading but cannot change it.
    /// </summary>
    public bool IsLoading { get; }
    public void ResetErrorState();
    /// <summary>
    /// Zoom to the bounding box of the model.
    /// </summary>
    void ZoomToModel();
}
