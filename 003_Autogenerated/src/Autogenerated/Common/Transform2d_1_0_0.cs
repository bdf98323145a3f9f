/*
 * Describes a 2D affine transform as an X axis, a Y axis and a translation vector, each optional,
 * with value equality over all three. The static Identity instance gives unit axes and zero
 * translation for callers that need a default.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Common
{
    /// <summary>
    ///     Meta-data v1.0.0
    ///     <para />
    ///     <para />
    /// </summary>
    public class Transform2d_1_0_0
    {
        /// <summary>
        /// Identity is one shared instance with settable properties, so assigning to its members
        /// changes it for every caller that reads Identity.
        /// </summary>
        public static Transform2d_1_0_0 Identity { get; } = new Transform2d_1_0_0
        {
            XAxis = new Vec2d_1_0_0(1.0, 0.0),
            YAxis = new Vec2d_1_0_0(0.0, 1.0),
            Translation = new Vec2d_1_0_0(0.0, 0.0)
        };

        [JsonPropertyName("xaxis")] public Vec2d_1_0_0? XAxis { get; set; }

        [JsonPropertyName("yaxis")] public Vec2d_1_0_0? YAxis { get; set; }

        [JsonPropertyName("translation")]
        public Vec2d_1_0_0? Translation { get; set; }

        protected bool Equals(Transform2d_1_0_0 other)
        {
            return Equals(this.XAxis, other.XAxis)
                   && Equals(this.YAxis, other.YAxis)
                   && Equals(this.Translation, other.Translation);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // The class is not sealed, so this runtime type check keeps a derived instance from
            // equalling a base instance that holds the same vectors.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((Transform2d_1_0_0) obj);
        }

        public override int GetHashCode()
        {
            unchecked {
                // A null vector hashes as 0 before the 397 multiply, matching how Equals treats
                // two nulls as equal.
                var hashCode = XAxis?.GetHashCode() ?? 0;
                hashCode = (hashCode * 397) ^ (YAxis?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (Translation?.GetHashCode() ?? 0);
                return hashCode;
            }
        }

        public static bool operator ==(Transform2d_1_0_0? left, Transform2d_1_0_0? right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Transform2d_1_0_0? left, Transform2d_1_0_0? right)
        {
            return !Equals(left, right);
        }
    }
}
