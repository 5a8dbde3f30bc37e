/*
 * Declares a set of data-loading types: two processors that keep query builders and options in
 * private read-only fields, a container for a tick range with values and labels, an abstract
 * import job, an importer that holds a reading query together with a datasource adapter, and the
 * abstract adapter contract. Most fields are readonly and are read through getters, so their
 * references stay fixed once the object is constructed. Apart from the importer keeping an adapter
 * reference, the types share no state.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using qualelia.Computations;
using Microsoft.Extensions.DependencyInjection;
using NodaTime;
using beldaLor.Domain.OldEntities;
using beldaLor.DataProcessing.Data;
using beldaLor.DataProcessing.Data.Util;

/// <summary>
/// Processor that keeps a start element number, a time flag, a series builder, a selection builder
/// and a list of indexed conditions, each exposed only through a private property.
/// </summary>
public class SeriesLoader : ProcessorBase {
    private readonly int _startElementNumber;
    private readonly bool _withTime;
    private readonly SeriesQuery.SeriesBuilder _seriesBuilder;
    private readonly QuerySelection.QuerySelectionBuilder _selectionBuilder;
    /// <summary>
    /// Readonly stops the field from being reassigned, but the elements of the array can still be
    /// changed in place.
    /// </summary>
    private readonly (int Index, bool Negated)[] _otherConditions;

    private int StartElementNumber => _startElementNumber;
    private SeriesQuery.SeriesBuilder Series => _seriesBuilder;
    private bool WithTime => _withTime;
    private (int Index, bool Negated)[] OtherConditions => _otherConditions;

    private QuerySelection.QuerySelectionBuilder Selection => _selectionBuilder;
}

/// <summary>
/// Holds one span given by start and end ticks, along with metadata and parallel arrays of numeric
/// values and text labels.
/// </summary>
public class TimedValues
{
    private readonly long _startTicks;
    private readonly long _endTicks;
    private readonly iddpbl _metadata;
    private readonly double[] _values;
    private readonly string[] _labels;

    public long EndTicks => _endTicks;
    public iddpbl Metadata => _metadata;
    /// <summary>
    /// The getter returns the array itself rather than a copy, so a caller that writes into it
    /// changes this object's data.
    /// </summary>
    public double[] Values => _values;
    public long StartTicks => _startTicks;
    public string[] Labels => _labels;
}

/// <summary>
/// Processor whose only state is a channel query builder, which it reads through the private Filter
/// property.
/// </summary>
public class CandlestickReader : ProcessorBase
{
    private readonly ChannelQuery.ChannelQueryBuilder _filter;

    private ChannelQuery.ChannelQueryBuilder Filter
    {
        get
        {
            return _filter;
        }
    }
}

public abstract class ImportJobBase {
    protected ReadingQuery dataTarget;
    private bool _finished;

    /// <summary>
    /// Derived jobs put their actual import work here.
    /// </summary>
    protected abstract void Execute();

    protected ImportJobBase() {
    }


    /// <summary>
    /// Anyone can read this flag, but only derived jobs can set it.
    /// </summary>
    public bool Finished
    {
        get
        {
            return this._finished;
        }
        protected set
        {
            this._finished = value;
        }
    }

    /// <summary>
    /// Get-only auto-properties can be assigned only in a constructor or an initializer.
    /// </summary>
    protected ChannelQuery Query { get; }

    protected QuerySelection Configuration { get; }
}

public class DataImporter {
    private ReadingQuery _query;
    private DatasourceAdapter _adapter;
    private ThrowingDataProcessor _processor;
    private CountHolder _counts;
    /// <summary>
    /// Because of Conditional, the compiler drops calls to this method, including evaluation of
    /// their arguments, when DEBUG is not defined.
    /// </summary>
    [System.Diagnostics.Conditional("DEBUG")]
    private void ValidateChannelQuery(ChannelQuery query) {
    }
    [System.Diagnostics.Conditional("DEBUG")]
    private void ValidateSelection(QuerySelection selection) {
    }
}

/// <summary>
/// Contract that each concrete datasource adapter implements: column and name lookup, key and event
/// definitions, upload, and activation and shutdown per reading query.
/// </summary>
public abstract class DatasourceAdapter : iddpdn, QueryBuilderBase, iddpdq {

    public abstract string[] GetColumnNames(beldaLor.Domain.OldEntities.Datasource datasource, beldaLor.Domain.OldEntities.ReadingMode mode);

    public abstract void Initialize(ReadingQuery query);

    public abstract beldaLor.DataProcessing.Data.KeyDefinitionModule BuildKeyDefinitions(beldaLor.Domain.OldEntities.Datasource datasource, beldaLor.Domain.OldEntities.ReadingMode mode, System.Collections.Generic.IEnumerable<string> keys, iddpbl range, string suffix);

    public abstract System.Collections.Generic.Dictionary<beldaLor.DataProcessing.Data.Util.DatasourceNameRole, System.Collections.Generic.List<string>> GetDatasourceNames(beldaLor.Domain.OldEntities.DatasourceConnection connection);

    public abstract beldaLor.DataProcessing.Data.EventDefinitionModule BuildEventDefinitions(beldaLor.Domain.OldEntities.Datasource datasource, beldaLor.Domain.OldEntities.ReadingMode mode);

    public abstract void UploadUpdatedData(beldaLor.Domain.OldEntities.Datasource datasource, string name, System.Collections.Generic.IList<beldaLor.DataProcessing.Data.UpdatedData> data, string suffix);

    public abstract void Shutdown(ReadingQuery query);

    public abstract void SetActive(ReadingQuery query, bool active);

    protected DatasourceAdapter() {
    }

    /// <summary>
    /// Each call returns a new empty set, so by default no download types are supported, and a
    /// caller that changes the result does not affect later calls.
    /// </summary>
    public virtual System.Collections.Generic.ISet<beldaLor.DataProcessing.Data.Util.DownloadType> GetSupportedDownloadTypes() {
        return new System.Collections.Generic.HashSet<beldaLor.DataProcessing.Data.Util.DownloadType>();
    }
}
