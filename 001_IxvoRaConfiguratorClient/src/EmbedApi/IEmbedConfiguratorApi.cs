using IxvoRa.Configurator.Client.EmbedApi.Models;
using IxvoRa.Configurator.Server.Api.Common;

namespace IxvoRa.Configurator.Client.EmbedApi;

/// <summary>
/// API that allows to search a model, load a model from it, configure it and retrieve state values.
/// The API allows only to interact with model instances (<see cref="IInstanceControl"/>).
/// </summary>
public interface IEmbedConfiguratorApi
{
    /// <summary>
    /// Load a model configurator page with a model loaded from the repository.
    ///
    /// Simmilar to URL: /configurator/model?modelId=123&amp;versionId=321
    /// </summary>
    /// <param name="modelId"></param>
    /// <param name="versionId"></param>
    Task<StatusResponseVoid<string>> LoadModel(int modelId, int? versionId);

    /// <summary>
    /// Loads a model configurator page with a configuration loaded from the repository.
    ///
    /// Simmilar to URL: /configurator/configuration?configurationId=123&amp;readOnly=false
    /// </summary>
    /// <param name="configurationId"></param>
    Task<StatusResponseVoid<string>> LoadConfiguration(int configurationId);

    /// <summary>
    /// Sets the contol's value that is specified by the controlId argument.
    ///
    /// Control value settings:
    ///   - SingleSelectControl -> The value is the id of the label item to set
    ///   - MultiSelectControl -> The value is an array of label items ids to set. Example: ["id1", "id2", "id3"]
    ///   - ColorControl:
    ///         If the control is a single color control, the value argument is the id of the color.
    ///         If the control is a multi color control, the value argument is a dictionary of parts ids and their colors: {"partId" : "colorId", "partId" : "colorId", ...}
    /// </summary>
    /// <param name="controlId">The id of the control</param>
    /// <param name="value">The new value of the control.</param>
    Task SetControlValue(string controlId, string value);

    /// <summary>
    /// Returns the current state of a configurator's model.
    /// </summary>
    Task<ApiConfiguratorState> GetConfiguratorState();

    /// <summary>
    /// Starts configuring the loaded model with the values of it's form state (aka initial model, aka default state).
    /// </summary>
    Task ConfigureModel();

    /// <summary>
    /// Show a locking overlay that disables any interaction with the UI and shows a message.
    ///
    /// Use this to block the user from making changes or to indicate that some operation need to be completed before allowing interaction.
    /// </summary>
    /// <param name="message">The message to be shown on the lock overlay.</param>
    Task LockUi(string message);

    /// <summary>
    /// Hides the locking overlay and allows user interaction.
    /// </summary>
    Task UnlockUi();
}
