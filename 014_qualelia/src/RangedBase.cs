/*
 * Computation base that adds a fixed offset and limit, stored without checks and with default
 * options.
 */
using System;
using NodaTime;
namespace qualelia.Computations;

public abstract class RangedBase<T> : ComputationBase<T>, IRangeExpression
{
    readonly Int64 limit;
    readonly Int64 offset;
    public Int64 Limit => this.limit;
    public Int64 Offset => this.offset;

    /// <summary>
    /// Calls the three-argument base constructor, so options are ValueKind.Default.
    /// </summary>
    protected RangedBase(String name, String displayName, System.Collections.Generic.IEnumerable<String> tags, Int64 offset, Int64 limit) :
      base(name, displayName, tags)
    {
        this.offset = offset;
        this.limit = limit;
    }
}
