/*
 * Holds viewer settings: which viewer to use and, for the configurator viewer, the display mode,
 * environment map, background colour, ground shadow, model placement and initial camera angles.
 * The enums are written to JSON by name through the string enum converter. The environment map
 * string can encode a custom map id as "Id:" followed by the number, which the three helper
 * methods read and write.
 */
using System;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Config.Models
{
    /// <summary>
    ///     Configurator Model Files v1.0.0
    ///     <para />
    ///     Specifies viewer settings.
    ///     <c>https://melderia.dk/configurator/config/models/viewer-settings/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed class ViewerSettings_1_0_0
    {
        public const string SchemaUri =
            "https://melderia.dk/configurator/config/models/viewer-settings/1.0.0";

        /// <summary>
        /// Values are stored by name, so renaming a member changes the JSON and stops older files
        /// from reading.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public enum ViewerTypes
        {
            Forge,
            Configurator,
        }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public enum ModelDisplayModes
        {
            Inventor,
            Sketch,
            Hybrid,
        }


        [JsonConverter(typeof(JsonStringEnumConverter))]
        public enum InventorModelPlacements
        {
            GroundPlaneSettings,
            PlaceOnGround,
            PlaceAtOrigin,
            InventorCoordinateSystem,
        }

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/config/models/viewer-settings/1.0.0";

        [JsonPropertyName("viewerType")]
        public ViewerTypes ViewerType { get; set; }

        /// <summary>
        /// Optional; nothing here requires it to be set for any viewer type.
        /// </summary>
        [JsonPropertyName("configuratorViewer")]
        public ConfiguratorViewerSettings? ConfiguratorViewer { get; set; }

        public class ConfiguratorViewerSettings
        {
            [JsonPropertyName("modelDisplayMode")]
            public ModelDisplayModes ModelDisplayMode { get; set; }

            [JsonPropertyName("environmentMap")]
            public string? EnvironmentMap { get; set; }

            [JsonPropertyName("backgroundColor")]
            public string? BackgroundColor { get; set; }

            [JsonPropertyName("showGroundShadow")]
            public bool ShowGroundShadow { get; set; }

            [JsonPropertyName("inventorModelPlacement")]
            public InventorModelPlacements InventorModelPlacement { get; set; }

            [JsonPropertyName("initialCameraAzimuthDeg")]
            public double InitialCameraAzimuthDeg { get; set; }

            [JsonPropertyName("initialCameraElevationDeg")]
            public double InitialCameraElevationDeg { get; set; }

            public bool IsCustomEnvironmentMap()
            {
                // A null map counts as not custom.
                return EnvironmentMap?.StartsWith("Id:") ?? false;
            }

            public int GetCustomEnvironmentMapId()
            {
                if (IsCustomEnvironmentMap()) {
                    // Skips the three-character prefix, so "Id:42" gives 42. Non-numeric text
                    // after the prefix makes int.Parse throw a FormatException.
                    return int.Parse(EnvironmentMap!.Substring(3));
                }

                throw new Exception("EnvironmentMap is not a custom environment map");
            }

            public void SetCustomEnvironmentMapId(int id)
            {
                // Writes the form the two readers expect, so calling SetCustomEnvironmentMapId(7)
                // and then GetCustomEnvironmentMapId() returns 7.
                EnvironmentMap = $"Id:{id}";
            }
        }
    }
}
