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

        public Vector(VectorZone[] vectorZones, double offset)
        {
            VectorZones = vectorZones ?? Array.Empty<VectorZone>();
            Offset = offset;
        }

        /// <summary>
        /// The zones of a default vector are null; they read as none.
        /// </summary>
        private VectorZone[] Zones => VectorZones ?? Array.Empty<VectorZone>();

        /// <summary>
        /// Equal when the offsets match and the zones match one by one.
        /// </summary>
        public bool Equals(Vector other) => Offset.Equals(other.Offset) && Zones.SequenceEqual(other.Zones);

        public override bool Equals(object obj) => obj is Vector other && Equals(other);

        public override int GetHashCode()
        {
            var hash = new HashCode();
            hash.Add(Offset);
            foreach (var zone in Zones)
                hash.Add(zone);
            return hash.ToHashCode();
        }

        /// <summary>
        /// Applies f to each zone's value; offsets and widths stay.
        /// </summary>
        private Vector Map(Func<double, double> f)
        {
            return new Vector(Zones.Select(zone => new VectorZone(f(zone.Value), zone.Offset, zone.Width)).ToArray(), Offset);
        }

        /// <summary>
        /// Combines the zone values pairwise; the layout (offsets, widths) is the left operand's.
        /// Both vectors must have the same number of zones.
        /// </summary>
        private static Vector Combine(Vector left, Vector right, Func<double, double, double> f)
        {
            if (left.Zones.Length != right.Zones.Length)
                throw new ArgumentException($"Vectors of {left.Zones.Length} and {right.Zones.Length} zones cannot be combined");
            return new Vector(left.Zones.Zip(right.Zones, (l, r) => new VectorZone(f(l.Value, r.Value), l.Offset, l.Width)).ToArray(), left.Offset);
        }

        public static Vector operator +(Vector left, Vector right) => Combine(left, right, (a, b) => a + b);
        public static Vector operator -(Vector left, Vector right) => Combine(left, right, (a, b) => a - b);
        public static Vector operator *(Vector left, Vector right) => Combine(left, right, (a, b) => a * b);
        public static Vector operator /(Vector left, Vector right) => Combine(left, right, (a, b) => a / b);

        public Vector Abs() => Map(Math.Abs);
        public Vector Pow(double exponent) => Map(v => Math.Pow(v, exponent));
        public Vector Floor() => Map(Math.Floor);
        public Vector Ceiling() => Map(Math.Ceiling);
        public Vector Round(int digits) => Map(v => Math.Round(v, digits));
        public Vector Mod(double divisor) => Map(v => v % divisor);
        public Vector Clamp(double min, double max) => Map(v => qualelia.Computations.MathHelpers.Clamp(v, min, max));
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
        /// Compares via Equals over Value, Offset and Width.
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

        public VectorZone(double value, double offset, double width)
        {
            Value = value;
            Offset = offset;
            Width = width;
        }

        public bool Equals(VectorZone other) => Value.Equals(other.Value) && Offset.Equals(other.Offset) && Width.Equals(other.Width);

        public override bool Equals(object obj) => obj is VectorZone other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Value, Offset, Width);
    }
}
