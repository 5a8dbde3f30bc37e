/*
 * Read-only catalog of names with lookup tables of nodes, type descriptors and property entries by
 * string, plus the counts Total, Depth and Rank. Enumerating it as a non-generic IEnumerable goes
 * through its generic GetEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace qualelia.Computations;

public sealed partial class TokenCatalog :
  IEnumerable<String>
{
    readonly Int32 total;
    readonly Int32 depth;
    readonly Int32 rank;
    readonly IReadOnlyDictionary<String, IObjectNode>
      items;
    readonly IReadOnlyDictionary<String, TypeDescriptor>
      groups;
    readonly IReadOnlyDictionary<String, PropertyEntry>
      rules;
    readonly IEnumerable<String> names;
    public IEnumerable<String> Names => this.names;
    public IReadOnlyDictionary<String, IObjectNode>
      Items => this.items;
    public IReadOnlyDictionary<String, PropertyEntry>
      Rules => rules;
    public IReadOnlyDictionary<String, TypeDescriptor>
      Groups => this.groups;
    public Int32 Total => total;
    public Int32 Depth => this.depth;
    IEnumerator
      IEnumerable.GetEnumerator() =>
      this.GetEnumerator();
    public Int32 Rank => this.rank;
}
