/*
 * Boolean tests for each Alignment member, each true only for the one named value.
 */
using System;
namespace qualelia.Computations;

public static class KindExtensions
{
    public static Boolean IsLeaf(
      this Alignment alignment) => alignment == Alignment.Leaf;
    public static Boolean IsBranch(
      this Alignment alignment) => alignment == Alignment.Branch;
    public static Boolean IsRoot(
      this Alignment alignment) => alignment == Alignment.Root;
    public static Boolean IsEmpty(
      this Alignment alignment) => alignment == Alignment.Empty;
}
