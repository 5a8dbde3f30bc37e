using System;
using System.Linq;

namespace qualelia.Computations.Structures
{
    /// <summary>
    /// Represents vector (composed from zones)
    /// </summary>
    public readonly struct Vector
    {
        /// <summary>
        /// Vector's zones
        /// </summary>
        public VectorZone[] VectorZones { get; }
        /// <summary>
        /// Vector's length in the length of vector zones array
        /// </summary>
        public int Length => VectorZones.Length;
        /// <summary>
        /// Vector's offset
        /// </summary>
        public double Offset { get; }
        /// <summary>
        /// true if vector has no zones
        /// </summary>
        public bool Empty => VectorZones.Length == 0;

        /// <summary>
        /// VectorZones is an array, a reference type, so whether two vectors with equal zone
        /// contents compare equal depends on how Equals treats that array.
        /// </summary>
        public static bool operator ==(Vector left, Vector right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Always the negation of ==.
        /// </summary>
        public static bool operator !=(Vector left, Vector right)
        {
            return !left.Equals(right);
        }
    }

    /// <summary>
    /// Represents vector zone
    /// </summary>
    public readonly struct VectorZone
    {
        /// <summary>
        /// Vector zone's value
        /// </summary>
        public double Value { get; }
        /// <summary>
        /// Vector zone's offset
        /// </summary>
        public double Offset { get; }
        /// <summary>
        /// Vector zone width
        /// </summary>
        public double Width { get; }

        /// <summary>
        /// Compares via Equals over Value, Offset and Width as doubles, so a NaN field can make a
        /// zone unequal to itself.
        /// </summary>
        public static bool operator ==(VectorZone left, VectorZone right)
        {
            return left.Equals(right);
        }

        /// <summary>
        /// Always the negation of ==.
        /// </summary>
        public static bool operator !=(VectorZone left, VectorZone right)
        {
            return !left.Equals(right);
        }
    }
}
