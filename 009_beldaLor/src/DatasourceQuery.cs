/*
 * Exposes a read-only query description: whether it is enabled, how and how much to read (reading
 * mode, limit), which datasource, data level, policy and evaluation context apply, an identifier
 * and key, and the filters, conditions, names and tags attached. Each property returns its backing
 * field directly, so the struct carries no logic beyond its equality operators.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.OldEntities;

public readonly partial struct DatasourceQuery
{
    public bool IsEnabled
    {
        get { return _isEnabled; }
    }

    public ReadingMode ReadingMode
    {
        get { return _readingMode; }
    }

    public int Limit
    {
        get { return _limit; }
    }

    public string Key
    {
        get { return _key; }
    }

    /// <summary>
    /// Defers entirely to Equals, so == always agrees with the struct's own equality, and != below
    /// is its exact negation; the two operators can never disagree.
    /// </summary>
    public static bool operator ==(DatasourceQuery left, DatasourceQuery right)
    {
        return left.Equals(right);
    }

    public static bool operator !=(DatasourceQuery left, DatasourceQuery right)
    {
        return !(left == right);
    }

    public DataLevel DataLevel
    {
        get { return _dataLevel; }
    }

    public DataPolicy Policy
    {
        get { return _policy; }
    }

    public EvaluationContext Context
    {
        get { return _context; }
    }

    public Datasource Datasource
    {
        get { return _datasource; }
    }

    public Guid Id
    {
        get { return _id; }
    }

    /// <summary>
    /// Returns the stored sequence itself rather than a copy, as do the other collection properties
    /// here.
    /// </summary>
    public IEnumerable<Filter> Filters
    {
        get { return _filters; }
    }

    public IEnumerable<string> Names
    {
        get { return _names; }
    }

    public bool IsExtended
    {
        get { return _isExtended; }
    }

    public bool IsCached
    {
        get { return _isCached; }
    }

    public IEnumerable<FilterCondition> Conditions
    {
        get { return _conditions; }
    }

    public IEnumerable<string> Tags
    {
        get { return _tags; }
    }

    public IEnumerable<Filter> ExtraFilters
    {
        get { return _extraFilters; }
    }
}
