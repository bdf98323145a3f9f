#nullable enable

using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;
using MudBlazor;
using MELDERIA.Configurator.Forms.BlazorUI.Components;
using MELDERIA.Configurator.Forms.BlazorUI.FormControls;
using IxvoRa.Configurator.Client.EmbedApi;
using IxvoRa.Configurator.Client.Pages.Configurator.Bookmarks;
using IxvoRa.Configurator.Client.Shared;
using IxvoRa.Configurator.Client.Utils;
using IxvoRa.Configurator.Language;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Configurator.Form;
using IxvoRa.Configurator.Server.Api.Configurator.RequestForQuote;
using static MELDERIA.Configurator.DataFormats.Forms.ConfiguratorForm_1_0_0;
using ApiConfiguratorState = IxvoRa.Configurator.Client.EmbedApi.Models.ApiConfiguratorState;
using SD = IxvoRa.Configurator.Client.Shared.StandardDialogs;

#pragma warning disable CS4014

namespace IxvoRa.Configurator.Client.Pages.Configurator;

public partial class ConfiguratorViewerPage : IDisposable
{
    /* ---------------------------------- */
    /* --- Fields and Helper Methods  --- */
    /* ---------------------------------- */

    private const string GuiIdRefreshButton = "refresh-button";

    /// <summary>View information of the currently loaded model.</summary>
    private ModelViewInfo? viewInfo;

    /// <summary>Backing variable for the <c>ActiveMainView</c> property.</summary>
    private MainViews _activeMainView = MainViews.Model;

    /// <summary>
    /// Set in Dispose. RefreshModel checks it after its server call so that a closed page does not
    /// apply the result.
    /// </summary>
    private bool _pageClosed;
    private SiteOptions _siteOptions = null!;
    private RequestForQuoteLayoutResponse _requestForQuoteLayout = null!;
    private ForgeViewerStartupOptions _forgeViewerStartupOptions = null!;

    private bool uiLocked;
    private string? uiLockedMessage;

    /// <summary>Counter of outstanding tasks that prepare the page layout. The main layout is only
    /// rendered once the counter is zero.</summary>
    private int initializingLayout;

    /// <summary>User control for rendering a 3D model.</summary>
    private IModelViewerControl? _modelViewer;
    /// <summary>User control for rendering the document package.</summary>
    private DrawingsTab? _drawingsTab;

    /// <summary>Indicates that the last attempt to configure the model failed.</summary>
    private bool configurationError;

    private int? modelId;
    private int? versionId;
    private int? configurationId;
    private int? operatingVersionId;

    /// <summary>Contains the count of outstanding input locks. Input is locked once this counter reaches
    /// a positive value.</summary>
    private int _inputLockCounter;

    /// <summary>Contains the count of nested long-running tasks. Busy state is indicated while this count
    /// exceeds zero.</summary>
    private int _busyCounter;

    /// <summary>Contains the count of nested tasks hat update the 3D model. Model update state is indicated
    /// while this count is higher than zero.</summary>
    private int _updatingModelCounter;

    /// <summary>Controls the closed and open state of the parameter bar drawer.</summary>
    private bool _drawerOpen;

    /// <summary>Form state currently shown in the parameter bar.</summary>
    private FormState? currentFormState;

    /// <summary>Form state the current 3D model content was configured with.</summary>
    private FormState? contentFormState;

    private int sketchMaxLevelOfDetail;

    /// <summary>Main views available for the current model.</summary>
    private readonly List<MainViews> availableMainViews = new();

    /// <summary>
    /// Drawer state remembered per main view; Drawings starts closed. On startup the Model entry is
    /// replaced with the site's ShowParameterBar option.
    /// </summary>
    private readonly Dictionary<MainViews, bool> _drawerOpenStored = new()
    {
        [MainViews.Model] = true,
        [MainViews.BOM] = true,
        [MainViews.Drawings] = false,
    };

    // ReSharper disable once InconsistentNaming
    private ILanguageTexts.IConfigurator.IModel.IButtonBar LangButtons => Language.Texts.Configurator.Model.ButtonBar;

    // ReSharper disable once InconsistentNaming
    private ILanguageTexts.IConfigurator.IModel.IButtonBar.IToolTips LangButtonToolTips => Language.Texts.Configurator.Model.ButtonBar.ToolTips;
    
    /// <summary>The URL of the logo shown in the site top bar.</summary>
    private string TopBarLogoUrl => _siteOptions?.Topbar?.ImageKey != null
        ? WebImageResourceApi.GetImageUrl(_siteOptions?.Topbar?.ImageKey ?? "")
        : "icons/configurator-logo.svg";

    /// <summary>Returns the style definition to apply to the page root element. The style differs depending on
    /// whether the top bar is shown or not.</summary>
    public string PageElementStyle => _siteOptions?.Layout?.ShowTopBar == true
        ? "height: calc(100vh - 64px)"
        : "height: 100vh";

    /// <summary>Returns status data that is formatted as valid JSON. This value is consumed by the Cypress tests
    /// to determine the state of the page at any given moment of the test execution.</summary>
    public string FormatCyStatus()
    {
        // The page counts as busy while any working task, model update or layout preparation is
        // outstanding.
        var data = new JsonObject
        {
            ["busy"] = ShowAsBusy() || _updatingModelCounter > 0 || initializingLayout > 0,
            ["error"] = configurationError,
            ["refreshRequired"] = NeedsRefresh(),
        };

        return data.ToJsonString();
    }

    /// <summary>Represents the currently active main view. The view may be switched by user action.</summary>
    private MainViews ActiveMainView
    {
        get => _activeMainView;
        set
        {
            if (_activeMainView == value)
            {
                return;
            }
            _activeMainView = value;
            // Switching views restores the drawer state last stored for the new view.
            _drawerOpen = _drawerOpenStored[_activeMainView];
            StateHasChanged();
        }
    }

    /// <summary>Similar to the <c>ActiveMainView</c> property but represents the active view
    /// as an integer that is an index into the <c>availableMainViews</c> list.</summary>
    private int ActiveMainViewIndex
    {
        // Returns -1 when the active view is not in the list.
        get => availableMainViews.FindIndex(v => v == ActiveMainView);
        // An index outside the list throws ArgumentOutOfRangeException.
        set => ActiveMainView = availableMainViews[value];
    }

    /// <summary>Helper method that returns a list of user-visible strings of available main views.
    /// This list is passed to the url button group controls.</summary>
    /// <seealso cref="ActiveMainViewIndex"/>
    private List<string> AvailableMainViewTitles() => availableMainViews.Select(GetMainViewTitle).ToList();

    /// <summary>Returns a user-visible string that represents a main view.</summary>
    private string GetMainViewTitle(MainViews v) => v switch {
        MainViews.Model => LangButtons._3D_View,
        MainViews.BOM => LangButtons.BOM,
        MainViews.Drawings => LangButtons.Drawings,
        _ => throw new ArgumentOutOfRangeException()
    };

    /// <summary>Returns a value indicating whether an operation that updates the model is currently running.
    /// This value is used to disable certain UI elements during the model update.</summary>
    private bool IsUpdatingModel() => _updatingModelCounter > 0;

    /// <summary>Returns a value indicating whether we should indicate that page is busy
    /// - outstanding long-running tasks, and/or not fully loaded 3D model.</summary>
    private bool ShowAsBusy()
    {
        if (_busyCounter > 0)
        {
            return true;
        }

        return _modelViewer?.IsLoading ?? false;
    }

    /// <summary>Returns a value indicating whether all input is locked, preventing the user from interacting
    /// with UI elements such as the parameter bar or the geometry.</summary>
    private bool IsInputLocked() => _inputLockCounter > 0;

    private bool IsInputAllowed() => _inputLockCounter == 0;

    /// <summary>Emitted Embedding API commands modify the internal state of the page. This method
    /// returns a value that indicates whether calls to the Embedding API are safe.</summary>
    private bool IsEmbeddingApiReady()
        => IsInputAllowed();

    private bool DownloadButtonEnabled() => configurationId.HasValue && versionId.HasValue && IsInputAllowed();

    private bool ShareButtonEnabled() => configurationId.HasValue && versionId.HasValue && IsInputAllowed();

    private bool RfqButtonEnabled() => configurationId.HasValue && versionId.HasValue && IsInputAllowed();

    /// <summary>Returns a value indicating whether the 3D model has to be configured again to match the form.</summary>
    private bool NeedsRefresh()
    {
        if (contentFormState == null)
        {
            // Before any content has been configured, a refresh is needed as soon as the form can
            // configure the model.
            return currentFormState?.CanConfigureModel ?? false;
        }

        return HasFormChanges();
    }

    /// <summary>
    /// When both form states are null, the keys match and this returns false.
    /// </summary>
    private bool HasFormChanges() => contentFormState?.FormInputKey != currentFormState?.FormInputKey;

    private bool RefreshButtonEnabled()
        => IsInputAllowed() && NeedsRefresh() && (currentFormState?.CanConfigureModel ?? false);

    /// <summary>Returns a value indicating whether the download button is shown.</summary>
    private bool CanDownloadConfiguration()
        => _siteOptions is { Layout.ShowDownloadButton: true } && viewInfo is { HasInventorModel: true };

    /// <summary>Returns a value indicating whether the loaded version differs from the operating version.</summary>
    private bool IsTargetVersionNonOperating()
    {
        if (IgnoreNotOperating)
        {
            return false;
        }

        if (versionId.HasValue)
        {
            // When there is no operating version, any loaded version counts as non-operating.
            return versionId.Value != operatingVersionId;
        }

        return false;
    }

    private bool OperatingVersionExists() => operatingVersionId.HasValue;

    /// <summary>Returns the URL of an image referenced by the form.</summary>
    private string GetImageUrl(string imageId)
    {
        string baseAddress = Program.ApiBaseAddress;

        // Ensures exactly one slash before the relative path.
        if (!baseAddress.EndsWith("/"))
        {
            baseAddress += "/";
        }

        // The image id is hex-encoded from its UTF-8 bytes so any character can be used in the
        // path. For example, "ab" becomes "6162".
        return baseAddress + $"FormLogicData/{AuthenticationService.AccessToken}/{versionId}/Image/{Convert.ToHexString(Encoding.UTF8.GetBytes(imageId))}";
    }

    private void OnToggleDrawer()
    {
        ToggleDrawer();
        // Stored after the toggle so that returning to this view restores the drawer state.
        _drawerOpenStored[ActiveMainView] = _drawerOpen;
    }

    private async Task OnConfigureButton()
    {
        _modelViewer?.ResetErrorState();
        await RefreshModel();
    }

    /* ------------------------------ */
    /* --- Async Task Management  --- */
    /* ------------------------------ */

    private async Task<T> WorkingTask<T>(Func<Task<T>> task, bool showAsBusy, bool isUpdatingModel)
    {
        T? result = default;

        await WorkingTask(async () =>
        {
            result = await task();
        }, showAsBusy, isUpdatingModel);

        return result!;
    }

    /// <summary>
    /// Every working task locks input. The counters nest, so OnWorkingBegin fires only on the first
    /// lock (0 to 1) and OnWorkingEnd only when the last one is released. The finally block keeps
    /// the counters balanced when the task throws.
    /// </summary>
    private async Task WorkingTask(Func<Task> task, bool showAsBusy, bool isUpdatingModel)
    {
        if (showAsBusy)
        {
            _busyCounter++;
        }

        _inputLockCounter++;

        if (isUpdatingModel)
        {
            _updatingModelCounter++;
        }

        // Renders before awaiting so the locked or busy state is visible while the task runs.
        StateHasChanged();

        if (_inputLockCounter == 1)
        {
            EmbedApiService.OnWorkingBegin();
        }

        try
        {
            await task();
        }
        finally
        {
            if (showAsBusy)
            {
                _busyCounter--;
            }

            _inputLockCounter--;

            if (isUpdatingModel)
            {
                _updatingModelCounter--;
            }

            StateHasChanged();
            
            if (_inputLockCounter == 0)
            {
                EmbedApiService.OnWorkingEnd();
            }
        }
    }

    private void UnlockUi()
    {
        uiLocked = false;
        uiLockedMessage = null;
        StateHasChanged();
    }
    
    private void LockUi(string message)
    {
        uiLocked = true;
        uiLockedMessage = message;
        StateHasChanged();
    }

    /// <summary>Sets the state of the page to the state represented by the specified model version.</summary>
    /// <returns>An object indicating whether the operation succeeded, that contains an error message
    /// in the event of operation failure.</returns>
    public async Task<StatusResponseVoid<string>> LoadModel(int modelId, int? versionId)
    {
        _modelViewer?.ResetErrorState();

        var result = await WorkingTask(async () =>
        {
            var response = await ConfiguratorApi.LoadModel(modelId, versionId);
            return await ApplyLoadModelResponse(response);
        }, showAsBusy: true, isUpdatingModel: true);

        // The events fire after WorkingTask has returned, so listeners see the page with input
        // unlocked again.
        if (result.Success)
        {
            FireConfigurationChangedEvent();
            FireFormStateChangedEvent();
        }

        return result;
    }

    /// <summary>Sets the state of the page to the state that is represented by the specified configuration.</summary>
    /// <returns>An object indicating whether the operation succeeded, that contains an error message
    /// in the event of operation failure.</returns>
    public async Task<StatusResponseVoid<string>> LoadConfiguration(int configurationId)
    {
        _modelViewer?.ResetErrorState();

        var result = await WorkingTask(async () =>
        {
            var response = await ConfiguratorApi.LoadConfiguration(configurationId);
            return await ApplyLoadModelResponse(response);
        }, showAsBusy: true, isUpdatingModel: true);

        if (result.Success)
        {
            FireConfigurationChangedEvent();
            FireFormStateChangedEvent();
        }

        return result;
    }

    private async Task<StatusResponseVoid<string>> ApplyLoadModelResponse(
        StatusResponse<LoadModelResponse, string> r)
    {
        if (r.Success)
        {
            // The ids are set before UpdateViewInfo, which reads modelId.Value, and before
            // RefreshUrl, which writes the URL only when all three ids are present.
            modelId = r.Value.ModelId;
            versionId = r.Value.VersionId;
            configurationId = r.Value.ConfigurationId;
            operatingVersionId = r.Value.OperatingVersionId;

            // Both form states start out equal, so no refresh is needed right after a load.
            contentFormState = r.Value.FormState;
            currentFormState = r.Value.FormState;
            sketchMaxLevelOfDetail = r.Value.SketchMaxLevelOfDetail;

            await UpdateViewInfo(modelId.Value, versionId, configurationId);

            RefreshUrl();

            return StatusResponseVoid<string>.MakeSuccess();
        }
        else
        {
            // This snackbar stays open until the user closes it or the page navigates away.
            Snackbar.Add(r.Error!, Severity.Error, options =>
            {
                options.ShowCloseIcon = true;
                options.RequireInteraction = true;
                options.CloseAfterNavigation = true;
            });
            return (StatusResponseVoid<string>)r.Error!;
        }
    }

    /// <summary>Toggles the state of the visibility of the parameter bar.</summary>
    public void ToggleDrawer()
    {
        _drawerOpen = !_drawerOpen;
        StateHasChanged();
    }

    /* --- Handler Implementations --- */
    
    protected override async Task OnInitializedAsync()
    {
        // The main layout stays hidden until this count returns to zero. The finally block
        // decrements it even when startup fails.
        initializingLayout++;

        try
        {
            _siteOptions = await ConfiguratorApi.GetSiteOptions(Site);

            _requestForQuoteLayout = await RequestForQuoteApi.GetRequestForQuoteLayout();

            _forgeViewerStartupOptions = new ForgeViewerStartupOptions
            {
                EnableEnvironmentMap = _siteOptions.ForgeViewer.EnableEnvironmentMap,
                EnableGroundReflection = _siteOptions.ForgeViewer.EnableGroundReflection,
                LightPreset = _siteOptions.ForgeViewer.LightPreset,
            };
            
            _drawerOpen = _siteOptions.Layout.ShowParameterBar;
            _drawerOpenStored[MainViews.Model] = _drawerOpen;

            await UpdateViewInfo(UrlModelId, UrlVersionId, UrlConfigurationId);
        }
        catch (Exception ex)
        {
            EmbedApiService.OnStartupError(ex.Message);
            // The error is rethrown after being reported to the host.
            throw;
        }
        finally
        {
            initializingLayout--;
            StateHasChanged();
        }
        
        // Runs after the layout is ready. The embedding API is announced before loading, and a
        // configuration id in the URL takes priority over a model id. An id of 0 counts as absent.
        _ = Task.Run(async () =>
        {
            // Indicates that the embedding API is ready to receive requests
            EmbedApiService.OnStartupSuccess(new EmbedConfiguratorApi(this));
            StatusResponseVoid<string> result = StatusResponseVoid<string>.MakeSuccess();
            
            if (UrlConfigurationId.GetValueOrDefault() != 0)
            {
                result = await LoadConfiguration(UrlConfigurationId!.Value);
            }
            else if (UrlModelId.GetValueOrDefault() != 0)
            {
                result = await LoadModel(UrlModelId!.Value, UrlVersionId);
            }

            if (!result.Success)
            {
                EmbedApiService.OnStartupError(result.Error!);
            }
        });
    }

    private async Task UpdateViewInfo(int? modelId, int? versionId, int? configurationId)
    {
        initializingLayout++;

        try
        {
            availableMainViews.Clear();
            availableMainViews.Add(MainViews.Model);

            // With neither id present, only the Model view is offered and viewInfo keeps its
            // previous value.
            if (modelId.GetValueOrDefault() != 0 || configurationId.GetValueOrDefault() != 0)
            {
                viewInfo = await ConfiguratorApi.GetModelViewInfo(modelId.GetValueOrDefault(), versionId, configurationId);

                if (_siteOptions.Layout.ShowBomButton && viewInfo.HasInventorModel)
                {
                    availableMainViews.Add(MainViews.BOM);
                }

                if (_siteOptions.Layout.ShowDrawingsButton && viewInfo.HasInventorModel)
                {
                    availableMainViews.Add(MainViews.Drawings);
                }
            }

            // Leave the tab open. We don't want to change it when refreshing the model
            if (!availableMainViews.Contains(ActiveMainView))
            {
                // Falls back to Model only when the current tab is no longer available.
                ActiveMainView = MainViews.Model;
            }
        }
        finally
        {
            initializingLayout--;
            StateHasChanged();
        }
    }

    /// <summary>Handles the event that the user, or custom code requests a reload of the page with the operating
    /// version of the current model.</summary>
    public async Task OnGoToOperatingVersion()
    {
        if (configurationId.HasValue)
            await OnAttemptVersionUpgrade();
        else
            await LoadModel(modelId!.Value, null);
    }

    /// <summary>Handles the event that the user, or custom code requests an upgrade (migration) to an updated model
    /// version. Once the upgrade has succeeded, the new configuration is loaded.</summary>
    public async Task OnAttemptVersionUpgrade()
    {
        await WorkingTask(async () =>
        {
            var response = await ConfiguratorApi.AttemptVersionUpgrade(configurationId!.Value);

            if (response.Success)
            {
                Snackbar.Add("Configuration upgraded successfully", Severity.Success);
                // This load runs inside the outer working task, so the counters nest and input
                // stays locked throughout.
                await LoadConfiguration(response.Value);
            }
            else
            {
                Snackbar.Add("Could not upgrade the configuration", Severity.Error);
            }
        }, showAsBusy: true, isUpdatingModel: true);
    }

    /// <summary>Sets a control in the form.This function is intended for use by the embedding API.</summary>
    /// <param name="controlId">Control ID; also allows alternative syntax: <code>{MODEL_CODE}.param</code>
    /// and <code>param</code></param>
    /// <param name="valueAsString">New value formatted in an invariant culture.</param>
    /// <param name="validateValue">Specify <c>true</c> to check the specified value against any available
    /// control and value errors.</param>
    /// <exception cref="Exception">The specified control ID don't refer to an existing primary control.
    /// Or validation was required and it failed.</exception>
    private async Task SetControlValue(string controlId, string? valueAsString, bool validateValue)
    {
        // Kept in a separate variable so that validation can replace an alias with the control's
        // real id.
        var targetControlId = controlId;

        await WorkingTask(async () =>
        {
            if (validateValue)
            {
                var control = EmbeddingApiGetControlById(targetControlId);

                if (control == null)
                {
                    throw new Exception($"Control '{targetControlId}' not found.");
                }

                targetControlId = control.ControlId!;

                if (control is NumericControl numericControl)
                {
                    if (string.IsNullOrWhiteSpace(valueAsString) ||
                        !decimal.TryParse(valueAsString, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out _))
                    {
                        throw new Exception("Invalid value for NumericControl.");
                    }
                }
                else if (control is ToggleControl toggleControl)
                {
                    // Only the exact strings "True" and "False" are accepted.
                    if (valueAsString is not ("True" or "False"))
                    {
                        throw new Exception("Invalid value for ToggleControl.");
                    }
                }
                else if (control is SingleSelectControl singleSelectControl)
                {
                    var valueType = singleSelectControl.GetValueType();

                    bool ok = true;

                    // Null is accepted except for non-nullable decimal and int value types.
                    if (valueAsString == null)
                    {
                        if (valueType == typeof(decimal) || valueType == typeof(int))
                        {
                            ok = false;
                        }
                    }
                    else if (valueType == typeof(decimal) || valueType == typeof(decimal?))
                    {
                        if (string.IsNullOrWhiteSpace(valueAsString) ||
                            !decimal.TryParse(valueAsString, NumberStyles.Any, NumberFormatInfo.InvariantInfo,
                                out _))
                        {
                            ok = false;
                        }
                    }
                    else if (valueType == typeof(int) || valueType == typeof(int?))
                    {
                        if (string.IsNullOrWhiteSpace(valueAsString) ||
                            !int.TryParse(valueAsString, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out _))
                        {
                            ok = false;
                        }
                    }

                    if (!ok)
                    {
                        throw new Exception($"Invalid value for SingleSelectControl of {valueType.FullName}.");
                    }
                }
                else if (control is DateControl dateControl)
                {
                    if (string.IsNullOrWhiteSpace(valueAsString) ||
                        !DateTime.TryParse(valueAsString, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None,
                            out _))
                    {
                        throw new Exception($"Invalid value for DateControl.");
                    }
                }
            }

            // Without validation, the id is passed through as given and is not resolved.
            var r = await ConfiguratorApi.OnControlChanged(
                versionId!.Value,
                currentFormState!.FormJson,
                targetControlId, valueAsString);

            if (r.Success)
            {
                // Only currentFormState changes, so HasFormChanges becomes true once its
                // FormInputKey differs from the configured content.
                currentFormState = r;
            }
            else
            {
                Snackbar.Add("Error in Custom Form", Severity.Error);
            }
        }, showAsBusy: false, isUpdatingModel: false);

        // Called after WorkingTask has released its lock, so the automatic refresh is not blocked
        // by this task.
        await HandleAutomaticRefresh();
        FireFormStateChangedEvent();
    }

    /// <summary>Returns the form control identified by its ID, or <c>null</c> if no such control exists.</summary>
    private Control? EmbeddingApiGetControlById(string controlId)
    {
        // Lookup order: the id as given, then "Parameter:" plus the id, then "Property:" plus the
        // id. In the last case a two-part id gets an upper-cased, braced set name, e.g. "abc.len"
        // becomes "Property:{ABC}.len".
        var control = GetControlById(controlId);

        if (control != null)
        {
            return control;
        }

        control = GetControlById("Parameter:" + controlId);

        if (control != null)
        {
            return control;
        }

        var tokens = controlId.Split(".", StringSplitOptions.RemoveEmptyEntries);
        // Only an id with exactly two non-empty parts is rewritten.
        if (tokens.Length == 2)
        {
            var propertySetId = tokens[0].ToUpperInvariant();

            if (!propertySetId.StartsWith("{"))
            {
                propertySetId = "{" + propertySetId;
            }

            if (!propertySetId.EndsWith("}"))
            {
                propertySetId = propertySetId + "}";
            }

            controlId = $"{propertySetId}.{tokens[1]}";
        }

        control = GetControlById("Property:" + controlId);

        if (control != null)
        {
            return control;
        }

        return null;
    }

    /// <summary>Returns the form control identified by its ID, or <c>null</c> if no such control exists.</summary>
    private Control? GetControlById(string controlId)
        => currentFormState?.Form.AllControls().FirstOrDefault(c => c.ControlId == controlId);

    /* --- Events - External Notification --- */

    private void FireFormStateChangedEvent()
    {
        if (currentFormState != null)
        {
            EmbedApiService.OnFormStateChanged(currentFormState.FormJson, HasFormChanges());
        }
    }

    private void FireConfigurationChangedEvent()
    {
        EmbedApiService.OnConfigurationChanged(configurationId.GetValueOrDefault(), contentFormState?.FormJson);
    }

    /// <summary>Notifies the embedding API that the page has been closed.</summary>
    public void Dispose()
    {
        EmbedApiService.OnClose();
        _pageClosed = true;
    }

    /// <summary>Refreshes the model, showing modal UI indicating a busy state at the appropriate times.</summary>
    private async Task RefreshModel()
    {
        if (currentFormState is not { CanConfigureModel: true })
        {
            return;
        }

        // Captured before the request, so the stored ids are the ones the configuration was
        // requested for.
        var targetModelId = modelId!.Value;
        var targetVersionId = versionId!.Value;

        var modelLoaded = await WorkingTask(async () =>
        {
            EmbedApiService.OnConfigurationBegin(currentFormState!.FormJson);

            try
            {
                CreateConfigurationResponse createConfigurationResponse =
                    await ConfiguratorApi.GetOrCreateConfiguration(targetVersionId, currentFormState!.FormJson, false);

                // The page was disposed during the request. Returning false here also raises
                // OnConfigurationError.
                if (_pageClosed)
                {
                    return false;
                }

                modelId = targetModelId;
                versionId = targetVersionId;
                configurationId = createConfigurationResponse.ConfigurationId;

                // Await this to make sure Cypress tests can finish without randomly breaking
                await ApplyConfigurationSuccess(createConfigurationResponse);

                return true;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());

                // Marks the error and leaves the form states unchanged.
                await ApplyConfigurationError();
                return false;
            }
        }, showAsBusy: true, isUpdatingModel: true);

        // The events fire after the working task, once input is unlocked.
        if (modelLoaded)
        {
            FireConfigurationChangedEvent();
            FireFormStateChangedEvent();
        }
        else
        {
            EmbedApiService.OnConfigurationError();
        }
    }

    private async Task ApplyConfigurationError()
    {
        configurationError = true;
        StateHasChanged();
    }

    private async Task ApplyConfigurationSuccess(CreateConfigurationResponse configurationResponse)
    {
        configurationError = false;
        configurationId = configurationResponse.ConfigurationId;
        contentFormState = configurationResponse.ResultForm;
        currentFormState = configurationResponse.ResultForm;

        _modelViewer?.ResetErrorState();
        
        StateHasChanged();
        
        RefreshUrl();
    }

    /// <summary>Updates the URL of the current page to contain model ID, version ID and configuration ID.</summary>
    private void RefreshUrl()
    {
        if (modelId != null && versionId != null && configurationId != null)
        {
            NavigationManager.NavigateToKeepQuery(
                $"configurator/{modelId}/{versionId}/{configurationId}",
                false,
                true);
        }
    }

    /// <summary>Possible choices of main view.</summary>
    private enum MainViews { Model, BOM, Drawings }

    private async Task OnDownloadButton()
    {
        await HandleAutomaticRefresh();

        // This is still true after the automatic refresh when the model has an Inventor model,
        // because those models are never refreshed automatically.
        if (NeedsRefresh())
        {
            await SD.StandardDialogHelpers.ShowMessage(DialogService, Language, Language.Texts.Configurator.Model.ButtonBar.RefreshNeeded.Download, null, null);
        }
        else
        {
            await WorkingTask(async () =>
            {
                await DownloadDialog.Show(DialogService, configurationId.GetValueOrDefault(),
                    Language.Texts.Configurator.Model.Dialog.Download.Title);
            }, showAsBusy: false, isUpdatingModel: false);
        }
    }

    private async Task OnRfqButton()
    {
        await HandleAutomaticRefresh();

        if (NeedsRefresh())
        {
            await SD.StandardDialogHelpers.ShowMessage(DialogService, Language, Language.Texts.Configurator.Model.ButtonBar.RefreshNeeded.RequestForQuote, null, null);
        }
        else
        {
            await WorkingTask(async () =>
            {
                await RequestForQuoteDialog.ShowAsAsync(DialogService,
                    _requestForQuoteLayout.ButtonAndTitleText, configurationId.GetValueOrDefault());
            }, showAsBusy: false, isUpdatingModel: false);
        }
    }

    /// <summary>Shows the link to the configuration, and copies it to the clipboard.</summary>
    private async Task OnShareButton()
    {
        var link = await ConfiguratorApi.GetConfigurationLink(configurationId!.Value);

        if (await ClipboardService.CopyTextToClipboard(link))
        {
            Snackbar.Add(Language.Texts.Common.Clipboard.Copied_to_clipboard(link), Severity.Success);
        }

        await SD.StandardDialogHelpers.ShowMessage(DialogService, Language, link, null, Language.Texts.Configurator.Model.Dialog.LinkGenerator.Title);
    }

    private async Task HandleAutomaticRefresh()
    {
        if (IsUpdatingModel())
        {
            return;
        }

        // Refreshes automatically only for models known to lack an Inventor model. When viewInfo
        // is null, nothing refreshes.
        if (viewInfo is { HasInventorModel: false } && NeedsRefresh())
        {
            await RefreshModel();
        }
    }

    private async Task OnShowBookmarks()
    {
        await HandleAutomaticRefresh();

        // Stops when a refresh started elsewhere is still running.
        if (IsUpdatingModel())
        {
            return;
        }

        int? loadConfigurationId = null;
        
        await WorkingTask(async () =>
        {
            loadConfigurationId = await BookmarksDialog.Show(DialogService, Language, configurationId);
        }, showAsBusy: false, isUpdatingModel: false);

        if (loadConfigurationId != null)
        {
            await LoadConfiguration(loadConfigurationId.Value);
        }
    }

    private async Task OnAddBookmark()
    {
        await HandleAutomaticRefresh();

        if (NeedsRefresh() || !configurationId.HasValue)
        {
            await SD.StandardDialogHelpers.ShowMessage(DialogService, Language, Language.Texts.Configurator.Model.Dialog.Bookmarks.RefreshBeforeBookmark, null, null);
        }
        else
        {
            await WorkingTask(async () =>
            {
                await AddBookmarkDialog.Show(DialogService, Language, configurationId.Value);
            }, showAsBusy: false, isUpdatingModel: false);
        }
    }

    private async Task OnControlValueChanged((string controlId, object? value) args)
    {
        // Changes made while input is locked are dropped.
        if (IsInputLocked())
        {
            return;
        }

        await SetControlValue(args.controlId, FormControlUtils.FormatValueAsDotNetString(args.value), false);
    }

    private async Task OnZoomToModel()
    {
        _modelViewer?.ZoomToModel();
    }

    /// <summary>Embedding API implementation that forwards requests to the page, on the page's dispatcher (the requests
    /// come from the host's messages, outside the renderer).</summary>
    private class EmbedConfiguratorApi : IEmbedConfiguratorApi
    {
        private readonly ConfiguratorViewerPage owner;

        public EmbedConfiguratorApi(ConfiguratorViewerPage owner)
        {
            this.owner = owner;
        }

        private void CheckNotWorking()
        {
            if (owner.IsInputLocked())
            {
                throw new InvalidOperationException("working");
            }
        }

        public async Task ConfigureModel()
        {
            // Does nothing when no refresh is needed, and this is checked before the working
            // check, so a call that has nothing to do never throws.
            if (!owner.NeedsRefresh())
            {
                return;
            }

            CheckNotWorking();

            if (!owner.RefreshButtonEnabled())
            {
                throw new Exception("Can't configure the model in the current state.");
            }

            // Runs on the page's dispatcher, because embedding API calls arrive outside the
            // renderer.
            await owner.InvokeAsync(owner.OnConfigureButton);
        }

        public async Task SetControlValue(string controlId, string value)
        {
            CheckNotWorking();
            await owner.InvokeAsync(() => owner.SetControlValue(controlId, value, true));
        }

        public async Task<StatusResponseVoid<string>> LoadModel(int modelId, int? versionId)
        {
            CheckNotWorking();
            StatusResponseVoid<string> result = default;
            await owner.InvokeAsync(async () => result = await owner.LoadModel(modelId, versionId));
            return result;
        }

        public async Task<StatusResponseVoid<string>> LoadConfiguration(int configurationId)
        {
            CheckNotWorking();
            StatusResponseVoid<string> result = default;
            await owner.InvokeAsync(async () => result = await owner.LoadConfiguration(configurationId));
            return result;
        }

        public async Task<ApiConfiguratorState> GetConfiguratorState()
        {
            return new ApiConfiguratorState
            {
                ModelId = owner.modelId,
                VersionId = owner.versionId,
                ConfigurationId = owner.configurationId,
                HasFormChanges = owner.HasFormChanges(),
                FormState = owner.currentFormState?.FormJson,
            };
        }

        public async Task LockUi(string message)
        {
            CheckNotWorking();
            await owner.InvokeAsync(() => owner.LockUi(message));
        }

        public async Task UnlockUi()
        {
            // Not guarded by CheckNotWorking, so the UI can be unlocked while a task is running.
            await owner.InvokeAsync(owner.UnlockUi);
        }
    }
}
