namespace IxvoRa.Configurator.Client.Pages.Admin.Models;

using System.Collections.Immutable;
using System.ComponentModel;
using System.Runtime.CompilerServices;

using MELDERIA.Configurator.Common.Blazor;
using MELDERIA.Configurator.DataFormats.Config.Models;
using MELDERIA.Configurator.Forms.BlazorUI.FormControls;

/// <summary>
/// View model class for viewer settings page.
/// </summary>
public sealed class ViewerSettingsViewModel : INotifyPropertyChanged
{
    private ViewerSettings_1_0_0.ViewerTypes viewerType;
    private ViewerSettings_1_0_0.ModelDisplayModes modelDisplayMode;
    private string environmentMap = DefaultEnvironmentMap;
    private string backgroundColor = "#808080FF";
    private bool backgroundColorEnabled;
    private bool showGroundShadow = true;
    private ViewerSettings_1_0_0.InventorModelPlacements inventorModelPlacement;
    private bool enableModelDisplayModes = true;
    private string? inventorEngine;
    private double initialCameraAzimuthDeg = 45;
    private double initialCameraElevationDeg = 45;
    private ImmutableArray<CfSelectOption<string>>? environmentMapOptions;

    /// <summary>
    /// Gets the default environment map.
    /// </summary>
    public static string DefaultEnvironmentMap { get; }
        = FormModelViewer.GetEnvironmentMapList().First().Item2;

    /// <summary>
    /// Event raised when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Gets a value indicating whether the settings can be saved.
    /// </summary>
    public bool CanSave
    {
        get
        {
            bool invalid =
                this.modelDisplayMode == ViewerSettings_1_0_0.ModelDisplayModes.Inventor &&
                this.inventorEngine is "2021" or "2022";
            return !invalid;
        }
    }

    private void OnPropertyChanged([CallerMemberName] string? propertyName = null)
    {
        PropertyChanged?.Invoke(this, new(propertyName));
    }

    /// <summary>
    /// Sets values from a <see cref="ViewerSettings_1_0_0"/> object.
    /// </summary>
    /// <param name="data">The model with the data.</param>
    /// <param name="customEnvironmentMaps">A list of custom environment maps.</param>
    public void SetData(
        ViewerSettings_1_0_0 data,
        IReadOnlyList<(string Name, int Id)> customEnvironmentMaps
    )
    {
        List<CfSelectOption<string>> envMapData = [];
        foreach ((string mapId, string name) in FormModelViewer.GetEnvironmentMapList())
        {
            envMapData.Add(new(name, mapId));
        }
        foreach ((string name, int id) in customEnvironmentMaps)
        {
            envMapData.Add(new($"Id:{id}", name));
        }

        this.EnvironmentMapOptions = [.. envMapData];

        this.ViewerType = data.ViewerType;
        if (data.ConfiguratorViewer != null)
        {
            this.ModelDisplayMode = data.ConfiguratorViewer.ModelDisplayMode;
            this.EnvironmentMap = data.ConfiguratorViewer.EnvironmentMap ?? DefaultEnvironmentMap;
            this.BackgroundColor = data.ConfiguratorViewer.BackgroundColor ?? "#808080FF";
            this.BackgroundColorEnabled = data.ConfiguratorViewer.BackgroundColor != null;
            this.InventorModelPlacement = data.ConfiguratorViewer.InventorModelPlacement;
            this.ShowGroundShadow = data.ConfiguratorViewer.ShowGroundShadow;
            this.InitialCameraAzimuthDeg = data.ConfiguratorViewer.InitialCameraAzimuthDeg;
            this.InitialCameraElevationDeg = data.ConfiguratorViewer.InitialCameraElevationDeg;
        }
        else
        {
            this.ModelDisplayMode = ViewerSettings_1_0_0.ModelDisplayModes.Inventor;
            this.EnvironmentMap = DefaultEnvironmentMap;
            this.BackgroundColor = "#808080FF";
            this.BackgroundColorEnabled = false;
            this.InventorModelPlacement = ViewerSettings_1_0_0.InventorModelPlacements.PlaceAtOrigin;
            this.ShowGroundShadow = true;
            this.InitialCameraAzimuthDeg = 45;
            this.InitialCameraElevationDeg = 45;
        }
    }

    /// <summary>
    /// Gets data as a <see cref="ViewerSettings_1_0_0"/> object.
    /// </summary>
    /// <returns>A model containing the view model data.</returns>
    public ViewerSettings_1_0_0 GetData()
    {
        ViewerSettings_1_0_0.ConfiguratorViewerSettings? configViewer = null;
        if (this.viewerType == ViewerSettings_1_0_0.ViewerTypes.Configurator)
        {
            configViewer = new()
            {
                ModelDisplayMode = this.ModelDisplayMode,
                EnvironmentMap = this.EnvironmentMap,
                BackgroundColor = this.BackgroundColorEnabled ? this.BackgroundColor : null,
                InventorModelPlacement = this.InventorModelPlacement,
                ShowGroundShadow = this.ShowGroundShadow,
                InitialCameraAzimuthDeg = this.InitialCameraAzimuthDeg,
                InitialCameraElevationDeg = this.InitialCameraElevationDeg,
            };
        }
        return new()
        {
            ViewerType = this.ViewerType,
            ConfiguratorViewer = configViewer,
        };
    }

    private bool SetField<T>(ref T field, T value, [CallerMemberName] string? propertyName = null)
    {
        if (EqualityComparer<T>.Default.Equals(field, value))
        {
            return false;
        }

        field = value;
        OnPropertyChanged(propertyName);
        return true;
    }

    /// <summary>
    /// Gets or sets the viewer type.
    /// </summary>
    public ViewerSettings_1_0_0.ViewerTypes ViewerType
    {
        get => this.viewerType;
        set => this.SetField(ref this.viewerType, value);
    }

    /// <summary>
    /// Gets or sets the model display mode.
    /// </summary>
    public ViewerSettings_1_0_0.ModelDisplayModes ModelDisplayMode
    {
        get => this.modelDisplayMode;
        set => this.SetField(ref this.modelDisplayMode, value);
    }

    /// <summary>
    /// Gets or sets the environment map.
    /// </summary>
    public string EnvironmentMap
    {
        get => this.environmentMap;
        set => this.SetField(ref this.environmentMap, value);
    }

    /// <summary>
    /// Gets or sets the background color.
    /// </summary>
    public string BackgroundColor
    {
        get => this.backgroundColor;
        set => this.SetField(ref this.backgroundColor, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the background color is enabled.
    /// </summary>
    public bool BackgroundColorEnabled
    {
        get => this.backgroundColorEnabled;
        set => this.SetField(ref this.backgroundColorEnabled, value);
    }

    /// <summary>
    /// Gets or sets a value indicating whether the ground
    /// shadow is shown.
    /// </summary>
    public bool ShowGroundShadow
    {
        get => this.showGroundShadow;
        set => this.SetField(ref this.showGroundShadow, value);
    }

    /// <summary>
    /// Gets or sets a value indicating where to place
    /// inventor models.
    /// </summary>
    public ViewerSettings_1_0_0.InventorModelPlacements InventorModelPlacement
    {
        get => this.inventorModelPlacement;
        set => this.SetField(ref this.inventorModelPlacement, value);
    }

    /// <summary>
    /// Gets or sets a value indicating that the user can change
    /// model display modes in the configurator.
    /// </summary>
    public bool EnableModelDisplayModes
    {
        get => this.enableModelDisplayModes;
        set => this.SetField(ref this.enableModelDisplayModes, value);
    }

    /// <summary>
    /// Gets or sets the inventor engine to use when using the inventor
    /// viewer.
    /// </summary>
    public string? InventorEngine
    {
        get => this.inventorEngine;
        set => this.SetField(ref this.inventorEngine, value);
    }

    /// <summary>
    /// Gets or sets the initial camera azimuth in degrees.
    /// </summary>
    public double InitialCameraAzimuthDeg
    {
        get => this.initialCameraAzimuthDeg;
        set => this.SetField(ref this.initialCameraAzimuthDeg, value);
    }

    /// <summary>
    /// Gets or sets the initial camera elevation in degrees.
    /// </summary>
    public double InitialCameraElevationDeg
    {
        get => this.initialCameraElevationDeg;
        set => this.SetField(ref this.initialCameraElevationDeg, value);
    }

    /// <summary>
    /// Gets or sets the list of environment maps for the autocomplete.
    /// </summary>
    public ImmutableArray<CfSelectOption<string>>? EnvironmentMapOptions
    {
        get => this.environmentMapOptions;
        set => this.SetField(ref this.environmentMapOptions, value);
    }
}
