/*
 * Abstract base for import datasources that keeps the reading context, import reader, row and
 * error counts, and channel and store entry lists. By default it builds no event definitions,
 * reports no column names and writes no events; subclasses supply the actual reading through
 * ReadData.
 */
namespace beldaLor.DataProcessing;

using System.Collections.Generic;
using beldaLor.Domain.OldEntities;
using Data;

public abstract class ImportSourceBase : DatasourceAdapter
{
    protected ReadingQuery Context;
    protected ImportReader Reader;
    protected int RowCount, ErrorCount;
    protected List<SourceEntry> ChannelEntries, StoreEntries;

    protected class SourceEntry
    {
        public string Name;
        public int Start;
        public int Length;
    }

    /// <summary>
    /// Returns null, so a subclass has to override this to expose any event definitions.
    /// </summary>
    public override EventDefinitionModule BuildEventDefinitions(Datasource datasource, ReadingMode mode)
    {
        return null;
    }

    public override string[] GetColumnNames(Datasource datasource, ReadingMode mode)
    {
        return null;
    }

    /// <summary>
    /// Not virtual, so every subclass gets false here.
    /// </summary>
    protected bool WritesEvents()
    {
        return false;
    }

    protected abstract void ReadData(Datasource datasource, DbReader reader);
}
