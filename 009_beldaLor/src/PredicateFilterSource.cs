/*
 * Gives read-only access to this filter source's stored names and boolean predicate source.
 */
using System.Collections.Generic;

public partial class PredicateFilterSource : FilterSourceBase
{
    public IEnumerable<string> Names
    {
        get { return _names; }
    }

    public PredicateSource<bool> Predicate
    {
        get { return _predicate; }
    }
}
