/*
 * Describes a set of 3D line strips for rendering, grouped by material name, with a bounding box
 * around them. System.Text.Json calls OnSerializing before writing, so serializing an instance
 * fails unless both the bounding box and the group list are set.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Common;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    /// <summary>
    ///     Sketch-files - v1.0.0
    ///     <para />
    ///     Geometry for lines to be rendered with some line rendering technique that supports
    ///     joins between line segments (e.g. using line geometry shaders).
    ///     <c>https://melderia.dk/configurator/forms/sketch/lines/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed class SketchLines_1_0_0 : IJsonOnSerializing
    {
        public const string SchemaUri = "https://melderia.dk/configurator/forms/sketch/lines/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/forms/sketch/lines/1.0.0";

        [JsonPropertyName("boundingBox")] public AxisAlignedBox_1_0_0? BoundingBox { get; set; }

        [JsonPropertyName("groups")] public List<LineStripGroup>? Groups { get; set; }

        /// <summary>
        /// Throwing here aborts the serializer before this object is written. Nothing is filled in
        /// automatically, and an empty Groups list still passes.
        /// </summary>
        public void OnSerializing()
        {
            if (BoundingBox == null)
            {
                throw new InvalidOperationException($"{nameof(BoundingBox)} must be set.");
            }

            if (Groups == null)
            {
                throw new InvalidOperationException($"{nameof(Groups)} must be set.");
            }
        }


        public class LineStripGroup
        {
            [JsonPropertyName("material")] public string? Material { get; set; }

            [JsonPropertyName("lineStrips")]
            public List<List<Vec3d_1_0_0>>? LineStrips { get; set; }
        }
    }
}
