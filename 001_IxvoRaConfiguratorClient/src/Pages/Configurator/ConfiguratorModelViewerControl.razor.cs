/*
 * Hosts a FormModelViewer and keeps it showing the model that the parameters call for: nothing, a
 * server-generated sketch, or an Inventor model for a configuration. Parameter updates and the
 * first render both call EnsureLoading, which compares GetDesiredDisplayInfo against
 * loadedDisplayInfo by value and, when they differ, starts one background loop. That loop loads
 * and re-checks until the two match, so parameter changes made during a load are picked up without
 * a new call. Sketches gain one level of detail per pass because each pass compares against the
 * sketch it just loaded. Any failure sets errorState, which blocks loading until ResetErrorState
 * is called and parameters are set again.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MELDERIA.Configurator.DataFormats.Common;
using MELDERIA.Configurator.DataFormats.Config.Models;
using MELDERIA.Configurator.DataFormats.Forms;
using MELDERIA.Configurator.Forms.BlazorUI.FormControls;
using MELDERIA.Configurator.Geometry;
using MELDERIA.Configurator.Geometry.Transforms;
using IxvoRa.Configurator.Client.Services;
using IxvoRa.Configurator.Server.Api.Common;
using IxvoRa.Configurator.Server.Api.Configurator;
using IxvoRa.Configurator.Server.Api.Configurator.Form;
using System.Diagnostics;

namespace IxvoRa.Configurator.Client.Pages.Configurator;

public partial class ConfiguratorModelViewerControl : ComponentBase, IModelViewerControl, IDisposable
{
    [Inject] private IDisplayFilesService DisplayFilesService { get; set; }
    [Inject] private IConfiguratorApi ConfiguratorApi { get; set; }
    
    [Parameter] public string Style { get; set; }
    
    [Parameter] public int ModelId { get; set; }
    [Parameter] public int VersionId { get; set; }
    [Parameter] public int? ConfigurationId { get; set; }

    [Parameter] public ViewerSettings_1_0_0 ViewerSettings { get; set; }

    /// <summary>
    /// In Hybrid mode, CurrentFormState is compared with ContentFormState by FormInputKey. When the
    /// keys match, the Inventor model is shown; otherwise a sketch of the current state is shown.
    /// </summary>
    [Parameter] public FormState? ContentFormState { get; set; }
    [Parameter] public FormState? CurrentFormState { get; set; }

    /// <summary>
    /// Raised when a load loop starts and again when it ends. The second call comes from the
    /// background task.
    /// </summary>
    [Parameter] public Action IsLoadingChanged { get; set; }

    /// <summary>
    /// Caps sketch refinement; levels start at 0 for a newly seen FormInputKey.
    /// </summary>
    [Parameter] public int SketchMaxLevelOfDetail { get; set; }

    /// <summary>
    /// Set through the reference capture in BuildRenderTree and null until the first render, so
    /// EnsureLoading does nothing before then.
    /// </summary>
    FormModelViewer modelViewer;

    /// <summary>
    /// True from before Task.Run until the loop's finally, so later calls to EnsureLoading cannot
    /// start a second loop in parallel.
    /// </summary>
    bool loading;
    public bool IsLoading => loading;

    bool errorState;
    bool disposed;

    /// <summary>
    /// Starts as empty so that an empty desired state at startup matches and causes no Clear call.
    /// </summary>
    IDisplayInfo? loadedDisplayInfo = new EmptyDisplayInfo();

    bool firstModelLoad = true;

    double currentScaling = 1.0;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<FormModelViewer>(0);
        builder.AddComponentParameter(1, "Style", Style);
        // The sequence numbers 0 to 2 are the render-tree positions of the component, its Style
        // parameter and its reference capture.
        builder.AddComponentReferenceCapture(2, value => modelViewer = (FormModelViewer)value);
        builder.CloseComponent();
    }

    /// <summary>
    /// Returns null to mean "leave whatever is shown", and EmptyDisplayInfo to mean "clear the
    /// viewer".
    /// </summary>
    private IDisplayInfo? GetDesiredDisplayInfo()
    {
        // Matches only a non-null state whose CanConfigureModel is false; a null CurrentFormState
        // falls through.
        if (CurrentFormState is { CanConfigureModel: false })
            return null;

        var settings = ViewerSettings.ConfiguratorViewer;

        if (settings.ModelDisplayMode == ViewerSettings_1_0_0.ModelDisplayModes.Sketch)
        {
            if (CurrentFormState == null)
            {
                return new EmptyDisplayInfo();
            }
            else
            {
                // Refinement example with SketchMaxLevelOfDetail 2: no loaded sketch for this key
                // gives min(2, -1+1) = 0. After LoD 0 loads, min(2, 1) = 1, then 2. After that,
                // min(2, 3) = 2 equals the loaded info, so the loop stops. A new FormInputKey
                // restarts at 0.
                int currentLevel = -1;
                if (loadedDisplayInfo is SketchDisplayInfo prevSketchInfo &&
                    prevSketchInfo.FormState.FormInputKey == CurrentFormState.FormInputKey)
                {
                    currentLevel = prevSketchInfo.LevelOfDetail;
                }
                int desiredLevelOfDetail = Math.Min(SketchMaxLevelOfDetail, currentLevel + 1);
                return new SketchDisplayInfo()
                {
                    FormState = CurrentFormState,
                    LevelOfDetail = desiredLevelOfDetail
                };
            }
        }
        else if (settings.ModelDisplayMode == ViewerSettings_1_0_0.ModelDisplayModes.Inventor)
        {
            if (ConfigurationId == null)
                return new EmptyDisplayInfo();
            return new InventorDisplayInfo() { ConfigurationId = ConfigurationId.Value };
        }
        else if (settings.ModelDisplayMode == ViewerSettings_1_0_0.ModelDisplayModes.Hybrid)
        {
            if (CurrentFormState == null || ContentFormState == null)
            {
                return new EmptyDisplayInfo();
            }
            else if (CurrentFormState.FormInputKey == ContentFormState.FormInputKey)
            {
                if (ConfigurationId == null)
                    return new EmptyDisplayInfo();

                return new InventorDisplayInfo() { ConfigurationId = ConfigurationId.Value };
            }
            else
            {
                int currentLevel = -1;
                if (loadedDisplayInfo is SketchDisplayInfo prevSketchInfo &&
                    prevSketchInfo.FormState.FormInputKey == CurrentFormState.FormInputKey)
                {
                    currentLevel = prevSketchInfo.LevelOfDetail;
                }
                int desiredLevelOfDetail = Math.Min(SketchMaxLevelOfDetail, currentLevel + 1);
                return new SketchDisplayInfo()
                {
                    FormState = CurrentFormState,
                    LevelOfDetail = desiredLevelOfDetail
                };
            }
        }
        // An unknown display mode throws. Inside the load loop this is caught and sets errorState;
        // from EnsureLoading's first check it propagates to the caller.
        throw new InvalidOperationException();
    }

    protected override async Task OnParametersSetAsync()
    {
        // Before the first render modelViewer is null, so this returns at once, and
        // OnAfterRenderAsync starts the first load.
        EnsureLoading();
    }
    
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            var settings = ViewerSettings.ConfiguratorViewer;
            await modelViewer.SetCameraOrientation(
                Angle<double>.FromDeg(settings.InitialCameraAzimuthDeg),
                Angle<double>.FromDeg(settings.InitialCameraElevationDeg));
            await modelViewer.SetGroundShadowEnabled(settings.ShowGroundShadow);

            if (settings.EnvironmentMap != null)
            {
                string url;
                // A value prefixed with "Id:" carries a custom map id after the three-character
                // prefix. int.Parse throws if that remainder is not an integer. Any other value is
                // passed on as a built-in map name.
                if (settings.EnvironmentMap.StartsWith("Id:"))
                {
                    url = DisplayFilesService.GetCustomEnvironmentMapUrl(int.Parse(settings.EnvironmentMap.Substring(3)));
                }
                else
                {
                    url = FormModelViewer.GetEnvironmentMapUrl(settings.EnvironmentMap);
                }
                // The second argument is true only when no background color is configured.
                modelViewer.LoadEnvironmentMap(
                    url, 
                    settings.BackgroundColor == null);
            }

            if (settings.BackgroundColor != null)
            {
                modelViewer.SetBackgroundColor(settings.BackgroundColor);
            }

            // The viewer reference now exists, so loading can begin.
            EnsureLoading();
        }
    }

    private void EnsureLoading()
    {
        if (modelViewer == null)
            return;
        if (loading)
            return;
        if (errorState)
            return;
        var desiredDisplayInfo = GetDesiredDisplayInfo();
        if (desiredDisplayInfo == null)
            return;
        // Relies on the value-based Equals overrides of the display-info classes, so an identical
        // request does not reload.
        if (desiredDisplayInfo.Equals(loadedDisplayInfo))
            return;
        loading = true;
        IsLoadingChanged?.Invoke();


        _ = Task.Run(async () =>
        {
            try
            {
                // Re-reading the desired state after each load is what drives sketch refinement
                // and catches parameter changes made while a load was running.
                while (true)
                {
                    // Dispose only sets the flag; a load already in progress runs to its end and
                    // the loop exits before the next one.
                    if (disposed)
                        break;

                    var desiredDisplayInfo = GetDesiredDisplayInfo();
                    if (desiredDisplayInfo == null || desiredDisplayInfo.Equals(loadedDisplayInfo))
                        break;

                    var w = Stopwatch.StartNew();
                    if (desiredDisplayInfo is EmptyDisplayInfo)
                    {
                        Console.WriteLine("Empty model...");
                        await modelViewer.Clear();
                    }
                    else if (desiredDisplayInfo is InventorDisplayInfo inventorDisplayInfo)
                    {
                        Console.WriteLine("Loading Inventor model");
                        await LoadInventorModel(inventorDisplayInfo);
                    }
                    else if (desiredDisplayInfo is SketchDisplayInfo sketchDisplayInfo)
                    {
                        Console.WriteLine($"Loading Sketch (LoD {sketchDisplayInfo.LevelOfDetail})");
                        await LoadSketch(sketchDisplayInfo);
                    }
                    w.Stop();
                    var elapsed = w.Elapsed;
                    Console.WriteLine($"Loading took {elapsed.TotalMilliseconds} ms");

                    // Recorded only after the load succeeds; if it throws, the previous info stays
                    // and errorState blocks retries.
                    loadedDisplayInfo = desiredDisplayInfo;

                    if (loadedDisplayInfo != null)
                    {
                        if (loadedDisplayInfo is not EmptyDisplayInfo)
                        {
                            // An empty display never counts as the first model, so the initial
                            // zoom waits for real content.
                            await HandleFirstModelLoad();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                errorState = true;
                Console.WriteLine(e);
            }
            finally
            {
                // Runs on success, break and failure alike, so loading never stays stuck at true.
                // errorState is left as set.
                loading = false;
                IsLoadingChanged?.Invoke();
            }
        });
    }

    private async Task LoadSketch(SketchDisplayInfo sketchDisplayInfo)
    {
        // The server builds the sketch from the form's JSON at the requested level; a null result
        // clears the viewer instead of loading.
        var sketchResponse = await ConfiguratorApi.OnGenerateSketch(
            VersionId, 
            sketchDisplayInfo.FormState.FormJson,
            sketchDisplayInfo.LevelOfDetail);
        SketchModel? sketch = sketchResponse;
        if (sketch == null)
        {
            // model not available
            await modelViewer.Clear();
            return;
        }
        var baseUrl = DisplayFilesService.GetSketchResourceBaseUrl(VersionId);
        // Scales sketch coordinates by the factor the sketch reports for converting its units to
        // meters.
        var initialTransform = AffineTransform3<double>.MakeScaling(sketch.ScaleToMeters);
        
        await modelViewer.LoadSketch(baseUrl, sketch.ReferencedFiles, sketch.RootFile, initialTransform);
    }

    private async Task LoadInventorModel(InventorDisplayInfo inventorDisplayInfo)
    {
        var baseUrl = DisplayFilesService.GetModelResourceBaseUrl(ModelId, VersionId);

        // Geometry is requested through a callback per item, and scene info is requested by
        // configuration id through a second callback.
        await modelViewer.LoadInventorModel(
            baseUrl,
            g => DisplayFilesService.GetInventorModelGeometry(VersionId, g),
            () => ConfiguratorApi.GetInventorSceneInfo(inventorDisplayInfo.ConfigurationId));

        currentScaling = 1.0;
    }

    private async Task HandleFirstModelLoad()
    {
        if (firstModelLoad)
        {
            firstModelLoad = false;
            // Zooms to fit first, then restores the configured initial camera angles.
            await modelViewer.ZoomToModel();
            var settings = ViewerSettings.ConfiguratorViewer;
            await modelViewer.SetCameraOrientation(
                Angle<double>.FromDeg(settings.InitialCameraAzimuthDeg),
                Angle<double>.FromDeg(settings.InitialCameraElevationDeg));
        }
    }

    /// <summary>
    /// Copies the X, Y and Z components into the geometry library's vector type.
    /// </summary>
    internal static Vec3<double> ToVec3(Vec3d_1_0_0 v)
    {
        return new Vec3<double>(v.X, v.Y, v.Z);
    }

    /// <summary>What the viewer shows: nothing, a sketch or an Inventor model.</summary>
    private interface IDisplayInfo { }

    private sealed class EmptyDisplayInfo : IDisplayInfo
    {
        /// <summary>
        /// All empty infos are equal, so the constant hash code stays consistent with Equals.
        /// </summary>
        public override bool Equals(object? obj) => obj is EmptyDisplayInfo;
        public override int GetHashCode() => 0;
    }

    private sealed class InventorDisplayInfo : IDisplayInfo
    {
        public required int ConfigurationId { get; init; }

        public bool Equals(InventorDisplayInfo other)
        {
            return ConfigurationId == other.ConfigurationId;
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match is required; two Inventor infos are equal when their
            // ConfigurationId values are equal.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((InventorDisplayInfo)obj);
        }

        public override int GetHashCode()
        {
            return ConfigurationId;
        }
    }

    private sealed class SketchDisplayInfo : IDisplayInfo
    {
        public required FormState FormState { get; init; }
        public required int LevelOfDetail { get; init; }

        public bool Equals(SketchDisplayInfo other)
        {
            // Compares FormInputKey and level only, not the whole FormState. A changed state under
            // the same key therefore counts as already loaded.
            return FormState.FormInputKey.Equals(other.FormState.FormInputKey) && LevelOfDetail == other.LevelOfDetail;
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((SketchDisplayInfo)obj);
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(FormState.FormInputKey, LevelOfDetail);
        }
    }

    public void Dispose()
    {
        // No cancellation is performed; the background loop checks this flag at the start of each
        // pass.
        disposed = true;
    }

    public void ResetErrorState()
    {
        // Does not start loading by itself; the next parameter update calls EnsureLoading again.
        errorState = false;
    }

    public void ZoomToModel()
    {
        // Does nothing before the first render, and the returned task is not awaited.
        modelViewer?.ZoomToModel();
    }
}
