/*
 * A JSON-mapped 3D transform made of three axis vectors and a translation, each nullable, with
 * value equality over all four members so that two instances with equal members compare and hash
 * alike.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Common
{
    /// <summary>
    ///     Meta-data v1.0.0
    ///     <para />
    ///     <para />
    /// </summary>
    public class Transform3d_1_0_0
    {
        /// <summary>
        /// Every access returns the same instance, whose properties remain settable.
        /// </summary>
        public static Transform3d_1_0_0 Identity { get; } = new Transform3d_1_0_0
        {
            XAxis = new Vec3d_1_0_0(1.0, 0.0, 0.0),
            YAxis = new Vec3d_1_0_0(0.0, 1.0, 0.0),
            ZAxis = new Vec3d_1_0_0(0.0, 0.0, 1.0),
            Translation = new Vec3d_1_0_0(0.0, 0.0, 0.0)
        };

        [JsonPropertyName("xaxis")] public Vec3d_1_0_0? XAxis { get; set; }

        [JsonPropertyName("yaxis")] public Vec3d_1_0_0? YAxis { get; set; }

        [JsonPropertyName("zaxis")] public Vec3d_1_0_0? ZAxis { get; set; }

        [JsonPropertyName("translation")]
        public Vec3d_1_0_0? Translation { get; set; }

        protected bool Equals(Transform3d_1_0_0 other)
        {
            // The static object.Equals counts two null members as equal and otherwise defers to
            // the member's own Equals.
            return Equals(this.XAxis, other.XAxis)
                   && Equals(this.YAxis, other.YAxis)
                   && Equals(this.ZAxis, other.ZAxis)
                   && Equals(this.Translation, other.Translation);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // An exact type match is required, so a derived instance never equals a base instance.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((Transform3d_1_0_0) obj);
        }

        public override int GetHashCode()
        {
            unchecked {
                // A null member adds 0; each step multiplies by 397 and XORs the next hash, with
                // overflow wrapping.
                var hashCode = XAxis?.GetHashCode() ?? 0;
                hashCode = (hashCode * 397) ^ (YAxis?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (ZAxis?.GetHashCode() ?? 0);
                hashCode = (hashCode * 397) ^ (Translation?.GetHashCode() ?? 0);
                return hashCode;
            }
        }

        public static bool operator ==(Transform3d_1_0_0? left, Transform3d_1_0_0? right)
        {
            // object.Equals returns true for two nulls and false for one null before calling the
            // override.
            return Equals(left, right);
        }

        public static bool operator !=(Transform3d_1_0_0? left, Transform3d_1_0_0? right)
        {
            return !Equals(left, right);
        }
    }
}
