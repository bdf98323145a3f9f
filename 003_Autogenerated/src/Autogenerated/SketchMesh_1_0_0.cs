/*
 * Describes a mesh as a bounding box plus a list of sub-meshes, each naming a material and a
 * geometry resource by string. System.Text.Json calls OnSerializing before writing, and it throws
 * unless both the box and the sub-mesh list are set.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Common;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    /// <summary>
    ///     Sketch-files - v1.0.0
    ///     <para />
    ///     Geometry for a mesh.
    ///     <c>https://melderia.dk/configurator/forms/sketch/mesh/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed class SketchMesh_1_0_0 : IJsonOnSerializing
    {
        public const string SchemaUri = "https://melderia.dk/configurator/forms/sketch/mesh/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/forms/sketch/mesh/1.0.0";

        [JsonPropertyName("boundingBox")] public AxisAlignedBox_1_0_0? BoundingBox { get; set; }

        [JsonPropertyName("subMeshes")] public List<SubMesh>? SubMeshes { get; set; }

        /// <summary>
        /// Only null fails here; an empty SubMeshes list passes.
        /// </summary>
        public void OnSerializing()
        {
            if (BoundingBox == null) {
                throw new InvalidOperationException($"{nameof(BoundingBox)} must be set.");
            }

            if (SubMeshes == null) {
                throw new InvalidOperationException($"{nameof(SubMeshes)} must be set.");
            }
        }


        /// <summary>
        /// Material and Geometry are plain strings, and nothing in this class resolves or checks
        /// them.
        /// </summary>
        public class SubMesh
        {
            [JsonPropertyName("material")] public string? Material { get; set; }

            [JsonPropertyName("geometry")] public string? Geometry { get; set; }
        }
    }
}
