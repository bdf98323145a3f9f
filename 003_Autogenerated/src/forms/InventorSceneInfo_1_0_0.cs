/*
 * Holds scene layout data as plain JSON-serializable classes: an optional ground plane, camera and
 * overall bounding box. It has no logic or schema check of its own; Schema simply defaults to
 * SchemaUri on construction.
 */
using MELDERIA.Configurator.DataFormats.Common;
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Forms
{
    public sealed class InventorSceneInfo_1_0_0
    {
        public const string SchemaUri = "https://schemas.example/configurator/forms/inventor-scene-info/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } = SchemaUri;

        [JsonPropertyName("groundPlane")]
        public GroundPlaneInfo? GroundPlane { get; set; }

        [JsonPropertyName("camera")]
        public CameraInfo? Camera { get; set; }

        [JsonPropertyName("boundingBox")]
        public AxisAlignedBox_1_0_0? BoundingBox { get; set; }

        public class GroundPlaneInfo
        {
            /// <summary>
            /// The property name differs from its JSON key: RootPoint is stored under "position".
            /// </summary>
            [JsonPropertyName("position")]
            public Vec3d_1_0_0? RootPoint { get; set; }

            [JsonPropertyName("frontDirection")]
            public Vec3d_1_0_0? FrontDirection { get; set; }

            [JsonPropertyName("upDirection")]
            public Vec3d_1_0_0? UpDirection { get; set; }
        }

        public class CameraInfo
        {
            [JsonPropertyName("position")]
            public Vec3d_1_0_0? Position { get; set; }

            /// <summary>
            /// Stored under the JSON key "direction" although the property is named Target.
            /// </summary>
            [JsonPropertyName("direction")]
            public Vec3d_1_0_0? Target { get; set; }

            [JsonPropertyName("up")]
            public Vec3d_1_0_0? Up { get; set; }

            [JsonPropertyName("isPerspective")]
            public bool IsPerspective { get; set; }
        }
    }
}
