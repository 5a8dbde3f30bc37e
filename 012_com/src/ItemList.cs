/*
 * Presents DataElement items as a read-only list over a DataModel, with a level and a start and
 * end index. The nested enumerator keeps a position in its parent list. Because Reset throws,
 * restarting an enumeration takes a new enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

internal partial class ItemList : IReadOnlyList<DataElement>
{
    private readonly DataModel model;
    private readonly int level;
    private int startIndex, endIndex;

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

    public int Count { get; }

    partial class ItemEnumerator : IEnumerator<DataElement>
    {
        private ItemList list;
        private int position;

        public void Reset() => throw new NotSupportedException();

        public void Dispose()
        {

        }

        public DataElement Current { get; }

        object IEnumerator.Current => Current;

    }
}
