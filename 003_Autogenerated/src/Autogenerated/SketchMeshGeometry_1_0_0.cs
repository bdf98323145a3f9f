/*
 * Holds mesh geometry as a vertex list and an index list. Each vertex carries a position, a normal
 * and a first texture coordinate. A bounding box is computed from the vertex positions when it is
 * missing. The mesh can be written as JSON, where OnSerializing fills in the box, or as a compact
 * binary stream through WriteBinary, which calls OnSerializing first so the header always has a
 * box.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json.Serialization;
using MELDERIA.Configurator.DataFormats.Common;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    /// <summary>
    ///     Sketch-files - v1.0.0
    ///     <para />
    ///     Geometry for a mesh.
    ///     <c>https://melderia.dk/configurator/forms/sketch/mesh-geometry/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed class SketchMeshGeometry_1_0_0 : IJsonOnSerializing
    {
        public const string SchemaUri =
            "https://melderia.dk/configurator/forms/sketch/mesh-geometry/1.0.0";

        /// <summary>
        /// First int of the binary stream, so a reader can identify the layout that follows.
        /// </summary>
        public const int BinaryVersion = 1;

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/forms/sketch/mesh-geometry/1.0.0";

        [JsonPropertyName("boundingBox")] public AxisAlignedBox_1_0_0? BoundingBox { get; set; }

        /// <summary>
        /// Scans every vertex position, starting from inverted extremes so the first vertex sets
        /// both corners. Example: positions (1,2,3) and (-1,5,0) give Min (-1,2,0) and Max (1,5,3).
        /// With no vertices the box stays inverted, with Min at double.MaxValue and Max at
        /// double.MinValue.
        /// </summary>
        public void CalculateBoundingBox()
        {
            var min = new Vec3d_1_0_0(double.MaxValue, double.MaxValue,
                double.MaxValue);
            var max = new Vec3d_1_0_0(double.MinValue, double.MinValue,
                double.MinValue);
            foreach (var vertex in Vertices) {
                min.X = Math.Min(min.X, vertex.Position.X);
                min.Y = Math.Min(min.Y, vertex.Position.Y);
                min.Z = Math.Min(min.Z, vertex.Position.Z);
                max.X = Math.Max(max.X, vertex.Position.X);
                max.Y = Math.Max(max.Y, vertex.Position.Y);
                max.Z = Math.Max(max.Z, vertex.Position.Z);
            }

            BoundingBox = new AxisAlignedBox_1_0_0 {
                Min = min,
                Max = max
            };
        }

        public void OnSerializing()
        {
            // An existing box is kept as is, even if the vertices changed after it was set.
            if (BoundingBox == null) {
                CalculateBoundingBox();
            }
        }

        [JsonPropertyName("indices")] public List<int> Indices { get; set; } = new();

        [JsonPropertyName("vertices")]
        public List<Vertex> Vertices { get; set; } = new();

        public class Vertex
        {
            [JsonPropertyName("p")] public Vec3d_1_0_0? Position { get; set; }

            [JsonPropertyName("n")] public Vec3d_1_0_0? Normal { get; set; }

            [JsonPropertyName("tc0")] public Vec2d_1_0_0? TexCoord0 { get; set; }

            /// <summary>
            /// Vertices compare by position, normal and texture coordinate, so identical vertices
            /// can be found with a hash lookup.
            /// </summary>
            protected bool Equals(Vertex other)
            {
                return Equals(Position, other.Position) &&
                       Equals(Normal, other.Normal) &&
                       Equals(TexCoord0, other.TexCoord0);
            }

            public override bool Equals(object? obj)
            {
                if (ReferenceEquals(null, obj))
                    return false;
                if (ReferenceEquals(this, obj))
                    return true;
                if (obj.GetType() != this.GetType())
                    return false;
                return Equals((Vertex) obj);
            }

            public override int GetHashCode()
            {
                unchecked {
                    var hashCode =
                        ((Position?.GetHashCode() ?? 0) * 397) ^ (Normal?.GetHashCode() ?? 0);
                    hashCode = (hashCode * 397) ^ (TexCoord0?.GetHashCode() ?? 0);
                    return hashCode;
                }
            }

            public static bool operator ==(Vertex? left, Vertex? right)
            {
                return Equals(left, right);
            }

            public static bool operator !=(Vertex? left, Vertex? right)
            {
                return !Equals(left, right);
            }
        }

        /// <summary>
        /// The layout, little-endian as BinaryWriter writes it, is: int version; six floats for Min
        /// then Max; int index count; int vertex count; then all positions, all normals and all
        /// texture coordinates as separate blocks; then the indices. Doubles are narrowed to float.
        /// Example: 4 vertices and 6 indices take 36 + 4×32 + 6×2 = 176 bytes.
        /// </summary>
        public void WriteBinary(BinaryWriter w)
        {
            OnSerializing();
            w.Write(BinaryVersion);
            w.Write((float) BoundingBox!.Min!.X);
            w.Write((float) BoundingBox.Min!.Y);
            w.Write((float) BoundingBox.Min!.Z);
            w.Write((float) BoundingBox.Max!.X);
            w.Write((float) BoundingBox.Max!.Y);
            w.Write((float) BoundingBox.Max!.Z);
            w.Write(Indices.Count);
            w.Write(Vertices.Count);
            foreach (var vertex in Vertices) {
                w.Write((float) vertex.Position!.X);
                w.Write((float) vertex.Position.Y);
                w.Write((float) vertex.Position.Z);
            }

            foreach (var vertex in Vertices) {
                w.Write((float) vertex.Normal!.X);
                w.Write((float) vertex.Normal.Y);
                w.Write((float) vertex.Normal.Z);
            }

            foreach (var vertex in Vertices) {
                w.Write((float) vertex.TexCoord0!.X);
                w.Write((float) vertex.TexCoord0.Y);
            }

            foreach (var index in Indices) {
                // Indices are written as 16-bit values, so each one must lie in 0 to 65535 to read
                // back unchanged.
                w.Write((ushort) index);
            }
        }
    }
}
