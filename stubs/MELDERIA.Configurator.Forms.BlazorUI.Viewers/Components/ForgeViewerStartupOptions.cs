// Stand-in for ForgeViewerStartupOptions of MELDERIA.Configurator.Forms.BlazorUI (can't be had): the site's options
// that the Autodesk viewer starts with, as ConfiguratorViewerPage builds them.
namespace MELDERIA.Configurator.Forms.BlazorUI.Components;

public class ForgeViewerStartupOptions
{
    public bool EnableEnvironmentMap { get; set; }
    public bool EnableGroundReflection { get; set; }
    public int LightPreset { get; set; }
}
