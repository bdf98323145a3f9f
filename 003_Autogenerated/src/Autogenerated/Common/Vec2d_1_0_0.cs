/*
 * Carries two doubles serialized as JSON x and y, and compares instances by coordinate value, with
 * a hash built from the same two values.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Common
{
    /// <summary>
    ///     Meta-data v1.0.0
    ///     <para />
    ///     <para />
    /// </summary>
    public sealed class Vec2d_1_0_0
    {
        public Vec2d_1_0_0(double x, double y)
        {
            X = x;
            Y = y;
        }

        [JsonPropertyName("x")] public double X { get; set; }

        [JsonPropertyName("y")] public double Y { get; set; }

        private bool Equals(Vec2d_1_0_0 other)
        {
            // double.Equals, unlike ==, counts NaN equal to NaN.
            return X.Equals(other.X) && Y.Equals(other.Y);
        }

        public override bool Equals(object? obj)
        {
            return ReferenceEquals(this, obj)
                   || obj is Vec2d_1_0_0 other
                   && Equals(other);
        }

        public override int GetHashCode()
        {
            unchecked {
                // unchecked lets X's hash times 397 wrap rather than throw before the XOR with Y's
                // hash.
                return (X.GetHashCode() * 397) ^ Y.GetHashCode();
            }
        }

        public static bool operator ==(Vec2d_1_0_0? left, Vec2d_1_0_0? right)
        {
            // The static object.Equals makes two nulls equal and a single null unequal; otherwise
            // the override above decides.
            return Equals(left, right);
        }

        public static bool operator !=(Vec2d_1_0_0? left, Vec2d_1_0_0? right)
        {
            return !Equals(left, right);
        }
    }
}
