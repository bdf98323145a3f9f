/*
 * Holds a set of 2D polygons. Each polygon is an outer ring plus zero or more hole rings, and
 * every ring is a list of 2D vertices.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Common;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    /// <summary>
    ///     Sketch-files - v1.0.0
    ///     <para />
    ///     2D polygons.
    ///     <c>https://melderia.dk/configurator/forms/sketch/polygonset2d/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed class SketchPolygonSet2d_1_0_0
    {
        public const string SchemaUri = "https://melderia.dk/configurator/forms/sketch/polygonset2d/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/forms/sketch/polygonset2d/1.0.0";

        /// <summary>
        /// The lists start empty rather than null, so an instance built in code serializes with
        /// empty arrays unless it is filled.
        /// </summary>
        [JsonPropertyName("polygons")]
        public List<Polygon> Polygons { get; set; } = new List<Polygon>();


        public class LinearRing
        {
            [JsonPropertyName("vertices")]
            public List<Vec2d_1_0_0> Vertices { get; set; } = new List<Vec2d_1_0_0>();
        }

        public class Polygon
        {
            /// <summary>
            /// Unlike Holes, Shell has no default and stays null until it is set.
            /// </summary>
            [JsonPropertyName("shell")] public LinearRing? Shell { get; set; }

            [JsonPropertyName("holes")]
            public List<LinearRing> Holes { get; set; } = new List<LinearRing>();
        }
    }
}
