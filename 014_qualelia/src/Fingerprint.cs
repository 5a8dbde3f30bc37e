using System;
namespace qualelia.Computations;

public readonly partial struct Fingerprint :
  IComparable<Fingerprint>
  , IEquatable<Fingerprint>
{
    /// <summary>
    /// Shared across all fingerprints.
    /// </summary>
    public static readonly String Prefix;
    public static readonly String[] Keys;
    readonly Int64 hash;
    readonly String[]
      parts;
    readonly Int32[]
      counts;
    readonly Int32 length;
    public Int64 Hash => this.hash;
    /// <summary>
    /// The arrays are returned as is, so callers can change a readonly struct's contents.
    /// </summary>
    public Int32[] Counts => this.counts;
    public String[] Parts => this.parts;

    /// <summary>
    /// Defers to Equals, not StrictEquals; use StrictFingerprintComparer for strict matching.
    /// </summary>
    public static Boolean operator ==(
      Fingerprint left, Fingerprint right) =>
      left.Equals(right);

    public Int32 Length => this.length;
}
