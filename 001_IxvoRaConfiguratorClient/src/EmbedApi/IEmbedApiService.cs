namespace IxvoRa.Configurator.Client.EmbedApi;


/// <summary>
/// A service that allows the library to communicate with the configurator app.
/// </summary>
public interface IEmbedApiService
{
    /**
     * Event sent when the configurator finished loading the model.
     */
    void OnStartupSuccess(IEmbedConfiguratorApi configuratorApi);

    /**
     * Event sent when there was an error while loading the model.
     */
    void OnStartupError(string errorMessage);

    /**
     * Event sent when the configurator has closed the model.
     */
    void OnClose();

    /**
     * Event sent when the configurator started a work.
     */
    void OnWorkingBegin();

    /**
     * Event sent when the configurator ended a work.
     */
    void OnWorkingEnd();

    /**
     * Event sent when the configuration data/form state of has been changed.
     */
    void OnConfigurationBegin(string formState);

    /**
     * Event sent when the configuration of a model has been finished.
     */
    void OnConfigurationChanged(int configurationId, string formState);

    /**
     * Event sent when an error occured while configuring a model.
     * The configuration is reset to its default values.
     */
    void OnConfigurationError();

    /**
     * Event sent when the configuration data/form state of has been changed.
     */
    void OnFormStateChanged (string formState, bool hasFormChanges);

    /// <summary>
    /// Loads the JS lib to communicate back to the tool.
    /// </summary>
    Task Attach();
}
