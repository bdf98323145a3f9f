/*
 * Describes a 3D model as a tree of named nodes and an optional bounding box for the whole model.
 * Each node carries relative and absolute transforms, a list of visuals and a list of child nodes.
 * AllNodes flattens the tree depth-first for callers that need every node. Before serializing, the
 * model requires its root list and each node requires all four of its transforms and lists, so an
 * incomplete tree fails to serialize.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Common;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    /// <summary>
    ///     Sketch-files - v1.0.0
    ///     <para />
    ///     3D model file.
    ///     <c>https://melderia.dk/configurator/forms/sketch/model/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed partial class SketchModel_1_0_0 : IJsonOnSerializing
    {
        public const string SchemaUri = "https://melderia.dk/configurator/forms/sketch/model/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/forms/sketch/model/1.0.0";

        [JsonPropertyName("rootNodes")] public List<Node>? RootNodes { get; set; }

        [JsonPropertyName("boundingBox")]
        public AxisAlignedBox_1_0_0? BoundingBox { get; set; }

        /// <summary>
        /// Walks each root in list order through the recursive helper. A null RootNodes yields
        /// nothing instead of throwing.
        /// </summary>
        public IEnumerable<Node> AllNodes()
        {
            foreach (var rootNode in (RootNodes ?? Enumerable.Empty<Node>())) {
                foreach (var node in AllNodes(rootNode)) {
                    yield return node;
                }
            }
        }

        /// <summary>
        /// Only the root list is checked here; the bounding box may stay null.
        /// </summary>
        public void OnSerializing()
        {
            if (RootNodes == null) {
                throw new InvalidOperationException($"{nameof(RootNodes)} must be set.");
            }
        }


        public class Node : IJsonOnSerializing
        {
            [JsonPropertyName("name")] public string? Name { get; set; }

            [JsonPropertyName("relativeTransform")]
            public Transform3d_1_0_0? RelativeTransform { get; set; }

            [JsonPropertyName("absoluteTransform")]
            public Transform3d_1_0_0? AbsoluteTransform { get; set; }

            [JsonPropertyName("visuals")] public List<IVisual>? Visuals { get; set; }

            [JsonPropertyName("children")] public List<Node>? Children { get; set; }

            /// <summary>
            /// The serializer calls this for each node as it reaches it, so a missing field
            /// anywhere in the tree aborts serialization. Empty lists are accepted.
            /// </summary>
            public void OnSerializing()
            {
                if (RelativeTransform == null) {
                    throw new InvalidOperationException($"{nameof(RelativeTransform)} must be set.");
                }

                if (AbsoluteTransform == null) {
                    throw new InvalidOperationException($"{nameof(AbsoluteTransform)} must be set.");
                }

                if (Visuals == null) {
                    throw new InvalidOperationException($"{nameof(Visuals)} must be set.");
                }

                if (Children == null) {
                    throw new InvalidOperationException($"{nameof(Children)} must be set.");
                }
            }
        }

        public class MeshVisual : IVisual
        {
            /// <summary>
            ///     Sketch format 3D mesh file, typically ends with .Mesh.
            /// </summary>
            [JsonPropertyName("resourceFile")]
            public string? ResourceFile { get; set; }
        }

        public class LinesVisual : IVisual
        {
            /// <summary>
            ///     Sketch format 3D line file, typically ends with .Lines.
            /// </summary>
            [JsonPropertyName("resourceFile")]
            public string? ResourceFile { get; set; }
        }

        /// <summary>
        /// Walks the tree in pre-order: a node is yielded before its descendants. Example: root A
        /// with children B (which has child C) and D yields A, B, C, D. Null Children counts as a
        /// leaf. Because the iterators are nested, each node costs more to yield the deeper it
        /// sits.
        /// </summary>
        internal static IEnumerable<Node> AllNodes(Node node)
        {
            yield return node;
            foreach (var child in (node.Children
                                   ?? Enumerable.Empty<Node>())) {
                foreach (var desc in AllNodes(child)) {
                    yield return desc;
                }
            }
        }
    }
}
