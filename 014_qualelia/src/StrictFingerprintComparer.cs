/*
 * Equality comparer for fingerprints that uses strict, element-by-element equality.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed class StrictFingerprintComparer :
  IEqualityComparer<Fingerprint>
{
    public Boolean
      Equals(Fingerprint x, Fingerprint y) =>
      x
      .StrictEquals(y);

    /// <summary>
    /// Hashes only hash and length, which stays consistent because strict equality implies loose
    /// equality.
    /// </summary>
    public Int32 GetHashCode(Fingerprint obj) => obj.GetHashCode();
}
