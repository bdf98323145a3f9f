/*
 * Lets an IVisual be written and read as JSON tagged by a "$type" field, "mesh" or "lines";
 * serializing any other implementation fails with an exception.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Forms.Sketch
{
    public sealed partial class SketchModel_1_0_0
    {
        [JsonPolymorphic(
            UnknownDerivedTypeHandling = JsonUnknownDerivedTypeHandling.FailSerialization,
            TypeDiscriminatorPropertyName = "$type")]
        [JsonDerivedType(typeof(MeshVisual), typeDiscriminator: "mesh")]
        [JsonDerivedType(typeof(LinesVisual), typeDiscriminator: "lines")]
        public interface IVisual
        {
        }
    }
}
