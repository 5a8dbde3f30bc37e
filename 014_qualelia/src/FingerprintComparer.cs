/*
 * Equality comparer for fingerprints that uses the loose hash-and-length equality.
 */
using System;
using System.Collections.Generic;
using NodaTime;
namespace qualelia.Computations;

public sealed class FingerprintComparer :
  IEqualityComparer<Fingerprint>
{
    public Boolean
      Equals(Fingerprint x, Fingerprint y) =>
      x
      .Equals(y);

    public Int32 GetHashCode(Fingerprint obj) => obj.GetHashCode();
}
