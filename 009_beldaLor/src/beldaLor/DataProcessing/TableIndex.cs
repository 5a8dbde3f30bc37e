/*
 * Maps string keys to entries that each hold a primary and a secondary source link.
 */
namespace beldaLor.DataProcessing;

using System.Collections.Generic;

public class TableIndex
{
    private Dictionary<string, TableIndexEntry> entries;

    private class TableIndexEntry
    {
        public SourceLink primary, secondary;
    }
}
