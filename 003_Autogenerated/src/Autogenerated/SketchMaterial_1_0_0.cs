/*
 * Describes a single material as a polymorphic object whose JSON "$type" field picks between a
 * physically based mesh material ("mesh:pbr") and a plain line colour ("lines:color"). Both
 * variants expose their texture slots through the same two interface methods, so callers can list
 * or rewrite texture references without knowing which variant they hold. Each texture reference
 * pairs a texture name with an optional 2D UV transform and a transparency flag.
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
    ///     Recipe for a material.
    ///     <c>https://melderia.dk/configurator/forms/sketch/material/1.0.0</c>
    ///     <para />
    /// </summary>
    public sealed class SketchMaterial_1_0_0
    {
        public const string SchemaUri =
            "https://melderia.dk/configurator/forms/sketch/material/1.0.0";

        [JsonPropertyName("$schema")]
        public string Schema { get; set; } =
            "https://melderia.dk/configurator/forms/sketch/material/1.0.0";

        [JsonPropertyName("material")] public IMaterial? Material { get; set; }

        /// <summary>
        /// Serializing an IMaterial implementation not listed below fails instead of being written
        /// without a discriminator. On reading, "$type" chooses the concrete class.
        /// </summary>
        [JsonPolymorphic(
            UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FailSerialization,
            TypeDiscriminatorPropertyName = "$type")]
        [JsonDerivedType(typeof(Material_Mesh_Pbr), typeDiscriminator: "mesh:pbr")]
        [JsonDerivedType(typeof(Material_Lines_Color), typeDiscriminator: "lines:color")]
        public interface IMaterial
        {
            /// <summary>
            /// Returns only the texture slots that are set, so callers can enumerate every
            /// referenced texture.
            /// </summary>
            IEnumerable<TextureReference> TextureReferences();
            /// <summary>
            /// Replaces texture slots with func's result, so callers can remap texture names or
            /// transforms in place.
            /// </summary>
            void ModifyTextureReferences(
                Func<TextureReference, TextureReference> func);
        }
        
        public class TextureReference
        {
            [JsonPropertyName("texture")] public string? Texture { get; set; }

            [JsonPropertyName("uvTransform")]
            public Transform2d_1_0_0? UVTransform { get; set; }

            /// <summary>
            ///     True if this texture has transparency in the base color.
            /// </summary>
            [JsonPropertyName("isTransparent")]
            public bool IsTransparent { get; set; }
        }

        public class Material_Mesh_Pbr : IMaterial
        {
            [JsonPropertyName("colorBaseFactor")]
            public ColorRGB_1_0_0? ColorBaseFactor { get; set; }

            /// <summary>
            /// Lazily yields the set slots in a fixed order: colour, emissive, normal,
            /// metallic-roughness, transmission, then the three clear-coat slots when a clear coat
            /// exists. Example: with only ColorTexture and ClearCoat.NormalTexture set, it yields
            /// those two in that order. Because this is an iterator, it sees slot changes made
            /// between its creation and its enumeration.
            /// </summary>
            public IEnumerable<TextureReference> TextureReferences()
            {
                if (ColorTexture != null) yield return ColorTexture;
                if (EmissiveTexture != null) yield return EmissiveTexture;
                if (NormalTexture != null) yield return NormalTexture;
                if (MetallicRoughnessTexture != null) yield return MetallicRoughnessTexture;
                if (TransmissionTexture != null) yield return TransmissionTexture;
                if (ClearCoat != null) {
                    if (ClearCoat.IntensityTexture != null) yield return ClearCoat.IntensityTexture;
                    if (ClearCoat.RoughnessTexture != null) yield return ClearCoat.RoughnessTexture;
                    if (ClearCoat.NormalTexture != null) yield return ClearCoat.NormalTexture;
                }
            }

            /// <summary>
            /// Unlike TextureReferences, this calls func on all five top-level slots even when they
            /// are null and stores the result. func must therefore accept null, and it can clear or
            /// fill a slot. Clear-coat slots are visited only if ClearCoat is set.
            /// </summary>
            public void ModifyTextureReferences(Func<TextureReference, TextureReference> func)
            {
                ColorTexture = func(ColorTexture);
                EmissiveTexture = func(EmissiveTexture);
                NormalTexture = func(NormalTexture);
                MetallicRoughnessTexture = func(MetallicRoughnessTexture);
                TransmissionTexture = func(TransmissionTexture);
                if (ClearCoat != null) {
                    ClearCoat.IntensityTexture = func(ClearCoat.IntensityTexture);
                    ClearCoat.RoughnessTexture = func(ClearCoat.RoughnessTexture);
                    ClearCoat.NormalTexture = func(ClearCoat.NormalTexture);
                }
            }

            [JsonPropertyName("colorTexture")]
            public TextureReference? ColorTexture { get; set; }

            [JsonPropertyName("emissiveBaseFactor")]
            public ColorRGB_1_0_0? EmissiveBaseFactor { get; set; }

            [JsonPropertyName("emissiveTexture")]
            public TextureReference? EmissiveTexture { get; set; }

            [JsonPropertyName("normalTexture")]
            public TextureReference? NormalTexture { get; set; }

            /// <summary>
            /// The scalar factors are non-nullable doubles, so they read as 0 when missing from the
            /// JSON.
            /// </summary>
            [JsonPropertyName("metallicBaseFactor")]
            public double MetallicBaseFactor { get; set; }

            [JsonPropertyName("roughnessBaseFactor")]
            public double RoughnessBaseFactor { get; set; }

            [JsonPropertyName("metallicRoughnessTexture")]
            public TextureReference? MetallicRoughnessTexture { get; set; }

            [JsonPropertyName("transmissionBaseFactor")]
            public double TransmissionBaseFactor { get; set; }

            [JsonPropertyName("transmissionTexture")]
            public TextureReference? TransmissionTexture { get; set; }

            [JsonPropertyName("opacity")] public double Opacity { get; set; }

            [JsonPropertyName("doubleSided")] public bool DoubleSided { get; set; }

            [JsonPropertyName("overlay")] public bool Overlay { get; set; }

            [JsonPropertyName("clearCoat")]
            public ClearCoatSettings? ClearCoat { get; set; }

            /// <summary>
            /// Clear-coat layer settings. Its three texture slots take part in enumeration and
            /// remapping only through the owning material.
            /// </summary>
            public class ClearCoatSettings
            {
                [JsonPropertyName("baseFactor")] public double BaseFactor { get; set; }

                [JsonPropertyName("intensityTexture")]
                public TextureReference? IntensityTexture { get; set; }

                [JsonPropertyName("roughnessBaseFactor")]
                public double RoughnessBaseFactor { get; set; }

                [JsonPropertyName("roughnessTexture")]
                public TextureReference? RoughnessTexture { get; set; }

                [JsonPropertyName("normalTexture")]
                public TextureReference? NormalTexture { get; set; }
            }
        }

        public class Material_Lines_Color : IMaterial
        {
            [JsonPropertyName("color")] public ColorRGB_1_0_0? Color { get; set; }

            public IEnumerable<TextureReference> TextureReferences()
            {
                // Line materials hold a plain colour and no textures, so this enumeration is
                // always empty.
                yield break;
            }

            /// <summary>
            /// There is nothing to remap, so func is never called.
            /// </summary>
            public void ModifyTextureReferences(Func<TextureReference, TextureReference> func)
            {
            }
        }
    }
}
