/*
 * Declares data-processor types for reading datasources: an adapter that returns no event
 * definitions or column names, a reader context, a series builder holding character and length
 * constants, and an abstract processor base. The base class hands its fixed per-run state to
 * subclasses through protected read-only properties. ProcessorSettings carries the host query, two
 * flags and name lookups, and ConfiguredProcessor passes those settings straight to its
 * CandlestickReader base.
 */
using System;
using System.Collections.Generic;

public class NullDataProcessor : DatasourceAdapter
{
    private readonly ReaderContext readerContext;
    private readonly QueryBuilder queryBuilder;
    private readonly SeriesBuilder seriesBuilder;


    /// <summary>
    /// Returns null rather than a module, so callers get no event definitions for any datasource or
    /// reading mode.
    /// </summary>
    public override beldaLor.DataProcessing.Data.EventDefinitionModule BuildEventDefinitions(beldaLor.Domain.OldEntities.Datasource ds, beldaLor.Domain.OldEntities.ReadingMode a)
    {
        return null;
    }

    /// <summary>
    /// Returns null, not an empty array, so callers must check for null before iterating column
    /// names.
    /// </summary>
    public override string[] GetColumnNames(beldaLor.Domain.OldEntities.Datasource datasource, beldaLor.Domain.OldEntities.ReadingMode readingMode)
    {
        return null;
    }
}

public class ReaderContext : ImportSourceBase
{
    FileInfoRecord fileInfo;
    private System.Func<string, string> confModify;
    protected int channelstart;
    public string DisplayName { get; }

    private ImportSourceBase.SourceEntry createKeyDefinitionModuleDelegate;
}

public class SeriesBuilder : QueryBuilderBase
{
    const char PrefixChar = 'C';
    const char SpaceChar = ' ';
    const char UnderscoreChar = '_';
    const char DashChar = '-';
    const int MaxLength = 30;

    public SeriesBuilder()
    {
    }
}

public class ThrowingDataProcessor : DatasourceAdapter
{
    public ThrowingDataProcessor()
    {
    }
}

public abstract partial class ProcessorBase : IDisposable
{
    /// <summary>
    /// All state fields are readonly, so the settings, host, tick range and elements stay the same
    /// for the life of the instance.
    /// </summary>
    private readonly ProcessorSettings settings;
    private readonly ReadingQuery host;
    private readonly beldaLor.Domain.OldEntities.Datasource datasource;
    private readonly IList<IDisposable> disposables;
    private readonly ScopeHandle scope;
    private readonly ClockSource clock;
    private readonly ArrayElement[] elements;
    private readonly beldaLor.Domain.OldEntities.XType xAxisType;
    private readonly long startTicks;
    private readonly long endTicks;

    protected ReadingQuery Host { get { return this.host; } }

    protected beldaLor.Domain.OldEntities.XType XAxisType { get { return this.xAxisType; } }

    protected beldaLor.Domain.OldEntities.Datasource Datasource { get { return this.datasource; } }

    protected ClockSource Clock { get { return this.clock; } }

    protected ProcessorSettings Settings { get { return this.settings; } }
    /// <summary>
    /// Session is the only settable member, so subclasses may assign or replace the evaluation
    /// context after construction.
    /// </summary>
    protected EvaluationContext Session { get; set; }

    protected long StartTicks { get { return this.startTicks; } }

    protected long EndTicks { get { return this.endTicks; } }

    protected IList<IDisposable> Disposables { get { return this.disposables; } }

    protected ScopeHandle Scope { get { return this.scope; } }

    protected ArrayElement[] Elements { get { return this.elements; } }

    /// <summary>
    /// Each concrete processor supplies its run logic here, working from the protected state above.
    /// </summary>
    public abstract void Execute();
}

public class ProcessorSettings
{
    private readonly ReadingQuery host;

    private readonly bool allowPartial;

    private readonly bool useCache;

    private readonly IReadOnlyList<string> names;

    /// <summary>
    /// The getters return the dictionaries themselves, so callers can change their contents even
    /// though the fields are readonly.
    /// </summary>
    private readonly IDictionary<int, string> nameMap;

    private readonly IDictionary<int, NamedItem> items;

    public bool UseCache { get { return this.useCache; } }

    public IReadOnlyList<string> Names { get { return this.names; } }

    public bool AllowPartial { get { return this.allowPartial; } }

    public IDictionary<int, string> NameMap { get { return this.nameMap; } }

    public IDictionary<int, NamedItem> Items { get { return this.items; } }

    public ReadingQuery Host { get { return this.host; } }
}

public static class SequenceHelpers
{
}

public class ConfiguredProcessor : CandlestickReader
{
    /// <summary>
    /// Hands the settings to CandlestickReader's constructor and does no further setup of its own.
    /// </summary>
    public ConfiguredProcessor(ProcessorSettings settings) : base(settings)
    {
    }
}
