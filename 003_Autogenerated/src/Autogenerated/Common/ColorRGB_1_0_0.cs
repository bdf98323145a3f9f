/*
 * Holds an RGB colour as three doubles serialized as "r", "g" and "b". Colours are compared and
 * hashed by value, so equal colours can be matched or used as dictionary keys.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Common
{
    /// <summary>
    ///     Meta-data v1.0.0
    ///     <para />
    ///     <para />
    /// </summary>
    public sealed class ColorRGB_1_0_0
    {
        [JsonPropertyName("r")] public double R { get; set; } = 0f;

        [JsonPropertyName("g")] public double G { get; set; } = 0f;

        [JsonPropertyName("b")] public double B { get; set; } = 0f;

        private bool Equals(ColorRGB_1_0_0 other)
        {
            // double.Equals treats NaN as equal to NaN, unlike ==, so two colours holding NaN in
            // the same channels still compare equal.
            return R.Equals(other.R) && G.Equals(other.G) && B.Equals(other.B);
        }

        public override bool Equals(object? obj)
        {
            return ReferenceEquals(this, obj)
                   || obj is ColorRGB_1_0_0 other
                   && Equals(other);
        }

        public override int GetHashCode()
        {
            unchecked {
                // Folds the channels in R, G, B order; reordering these lines would change every
                // hash value.
                var hashCode = R.GetHashCode();
                hashCode = (hashCode * 397) ^ G.GetHashCode();
                hashCode = (hashCode * 397) ^ B.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(ColorRGB_1_0_0? left, ColorRGB_1_0_0? right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(ColorRGB_1_0_0? left, ColorRGB_1_0_0? right)
        {
            return !Equals(left, right);
        }
    }
}
