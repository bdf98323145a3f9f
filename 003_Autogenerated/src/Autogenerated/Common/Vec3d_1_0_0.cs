/*
 * Carries three doubles serialized as JSON x, y and z, with value equality and a hash over the
 * same three coordinates.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Common
{
    /// <summary>
    ///     Meta-data v1.0.0
    ///     <para />
    ///     <para />
    /// </summary>
    public sealed class Vec3d_1_0_0
    {
        public Vec3d_1_0_0(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        [JsonPropertyName("x")] public double X { get; set; }

        [JsonPropertyName("y")] public double Y { get; set; }

        [JsonPropertyName("z")] public double Z { get; set; }

        private bool Equals(Vec3d_1_0_0 other)
        {
            // Uses double.Equals per coordinate, so NaN matches NaN here though == would not.
            return X.Equals(other.X) && Y.Equals(other.Y) && Z.Equals(other.Z);
        }

        public override bool Equals(object? obj)
        {
            return ReferenceEquals(this, obj)
                   || obj is Vec3d_1_0_0 other
                   && Equals(other);
        }

        public override int GetHashCode()
        {
            unchecked {
                // With a, b, c the hashes of X, Y, Z, the result is ((a*397)^b)*397^c, each
                // multiply wrapping under unchecked.
                var hashCode = X.GetHashCode();
                hashCode = (hashCode * 397) ^ Y.GetHashCode();
                hashCode = (hashCode * 397) ^ Z.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(Vec3d_1_0_0? left, Vec3d_1_0_0? right)
        {
            // Null-aware: two nulls compare equal, a single null does not, otherwise the override
            // runs.
            return Equals(left, right);
        }

        public static bool operator !=(Vec3d_1_0_0? left, Vec3d_1_0_0? right)
        {
            return !Equals(left, right);
        }
    }
}
