/*
 * Holds an axis-aligned box as two optional corner points serialized as "min" and "max". Equality
 * is by value: two boxes are equal when both corners compare equal through the corner type's own
 * Equals.
 */
using System.Text.Json.Serialization;

namespace MELDERIA.Configurator.DataFormats.Common
{
    /// <summary>
    ///     Meta-data v1.0.0
    ///     <para />
    ///     <para />
    /// </summary>
    public sealed class AxisAlignedBox_1_0_0
    {
        [JsonPropertyName("min")] public Vec3d_1_0_0? Min { get; set; }

        [JsonPropertyName("max")] public Vec3d_1_0_0? Max { get; set; }

        public bool Equals(AxisAlignedBox_1_0_0? other)
        {
            return Equals(this.Min, other.Min) && Equals(this.Max, other.Max);
        }

        public override bool Equals(object? obj)
        {
            if (ReferenceEquals(null, obj))
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact runtime type match is required, so a box never equals an object of any other
            // type.
            if (obj.GetType() != this.GetType())
                return false;
            return Equals((AxisAlignedBox_1_0_0) obj);
        }

        public override int GetHashCode()
        {
            unchecked {
                // Combines the corner hashes with the 397 multiplier. A null corner contributes 0,
                // so a box with both corners null hashes to 0.
                return ((Min?.GetHashCode() ?? 0) * 397) ^ (Max?.GetHashCode() ?? 0);
            }
        }

        public static bool operator ==(AxisAlignedBox_1_0_0? left, AxisAlignedBox_1_0_0? right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AxisAlignedBox_1_0_0? left, AxisAlignedBox_1_0_0? right)
        {
            return !Equals(left, right);
        }
    }
}
