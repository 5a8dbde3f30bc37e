/*
 * Value type summing something up as a 64-bit hash plus arrays of string parts and integer counts.
 * It has two levels of equality: the default one, behind Equals, ==, !=, GetHashCode and
 * CompareTo, uses only hash and length, while StrictEquals also compares every element; the two
 * comparer classes expose each level to collections.
 */
using System;
namespace qualelia.Computations;

public readonly partial struct Fingerprint :
  IComparable<Fingerprint>
  , IEquatable<Fingerprint>
{
    public static readonly String Prefix;
    public static readonly String[] Keys;
    readonly Int64 hash;
    readonly String[]
      parts;
    readonly Int32[]
      counts;
    readonly Int32 length;
    public Int64 Hash => this.hash;
    public Int32[] Counts => this.counts;
    public String[] Parts => this.parts;

    /// <summary>
    /// Uses the loose Equals, so two fingerprints with the same hash and part count are == even
    /// when their parts differ.
    /// </summary>
    public static Boolean operator ==(
      Fingerprint left, Fingerprint right) =>
      left.Equals(right);

    public Int32 Length => this.length;

    /// <summary>
    /// Null arrays become empty ones and Length counts only parts, so new Fingerprint(7, null,
    /// new[]{1}) has Length 0 and equals new Fingerprint(7, new String[0], null) under loose
    /// equality.
    /// </summary>
    public Fingerprint(Int64 hash, String[] parts, Int32[] counts)
    {
        this.hash = hash;
        this.parts = parts ?? Array.Empty<String>();
        this.counts = counts ?? Array.Empty<Int32>();
        this.length = this.parts.Length;
    }

    /// <summary>
    /// Ordinary equality looks at the hash and the length only.
    /// </summary>
    public Boolean Equals(Fingerprint other) => this.hash == other.hash && this.length == other.length;

    /// <summary>
    /// Strict equality also compares every part and count.
    /// </summary>
    public Boolean StrictEquals(Fingerprint other) =>
      Equals(other)
      && (this.parts ?? Array.Empty<String>()).AsSpan().SequenceEqual(other.parts ?? Array.Empty<String>())
      && (this.counts ?? Array.Empty<Int32>()).AsSpan().SequenceEqual(other.counts ?? Array.Empty<Int32>());

    public override Boolean Equals(Object obj) => obj is Fingerprint other && Equals(other);

    /// <summary>
    /// Combines the same two fields Equals uses, so equal fingerprints always hash alike, as hashed
    /// collections require.
    /// </summary>
    public override Int32 GetHashCode() => HashCode.Combine(this.hash, this.length);

    /// <summary>
    /// Orders by hash, then by length.
    /// </summary>
    public Int32 CompareTo(Fingerprint other)
    {
        int result = this.hash.CompareTo(other.hash);
        return result != 0 ? result : this.length.CompareTo(other.length);
    }

    public static Boolean operator !=(Fingerprint left, Fingerprint right) => !left.Equals(right);
}
