/*
 * Site-wide display options, grouped into layout switches for which bars and buttons show, 3D
 * viewer settings, and the top bar's title and image.
 */
namespace IxvoRa.Configurator.Server.Api.Configurator;

public class SiteOptions
{
    public required LayoutOptions Layout { get; init; }
    public required ForgeViewerOptions ForgeViewer { get; init; }
    /// <summary>
    /// Typed as the separate TopbarLayout class, whose Title and ImageKey match the nested
    /// TopbarOptions.
    /// </summary>
    public required TopbarLayout Topbar { get; init; }

    /// <summary>
    /// Every flag is required, so each must be set explicitly when the options are built.
    /// </summary>
    public class LayoutOptions
    {
        public required bool ShowTopBar { get; init; }
        public required bool ShowParameterBar { get; init; }
        public required bool ShowConfigureButton { get; init; }
        public required bool ShowBomButton { get; init; }
        public required bool ShowDrawingsButton { get; init; }
        public required bool ShowDownloadButton { get; init; }
        public required bool ShowShareButton { get; init; }
        public required bool ShowRequestForQuoteButton { get; init; }
        public required bool ShowBookmarkButtons { get; init; }
    }

    public class ForgeViewerOptions
    {
        public required bool EnableGroundReflection { get; init; }
        public required bool EnableEnvironmentMap { get; init; }
        public required int LightPreset { get; init; }
    }

    public class TopbarOptions
    {
        public string Title { get; set; }
        public string ImageKey { get; set; }
    }
}
