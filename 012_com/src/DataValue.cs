/*
 * Holds one value of an element on a channel, with its text, flag and kind cached once read.
 */
using System.Collections.Generic;

public sealed partial class DataValue
{
    private readonly ArchiveReader archive;
    private readonly DataElement element;
    private readonly IChannelDescriptor channel;
    private readonly Priority key;
    private bool? cachedFlag;
    private StatusCode? cachedKind;
    private string cachedText;
    private static readonly Dictionary<StatusCode, StatusCode> kindMap;

    /// <summary>
    /// The public getters come in pairs that differ only in the flag passed to the private reader.
    /// GetNullableItems, GetValuesStrict and GetEnumerableStrict pass true, while GetItems,
    /// GetValues and GetEnumerable pass false. Callers choose a strictness or nullability mode by
    /// picking a getter, not by passing an argument.
    /// </summary>
    public TimedValue<T>[] GetNullableItems<T>()
    {
        return ReadItems<T>(true);
    }

    public BufferedSequence<T> GetEnumerable<T>()
    {
        return ReadSequence<T>(false);
    }

    public T[] GetValues<T>()
    {
        return ReadValues<T>(false);
    }

    public TimedValue<T>[] GetItems<T>()
    {
        return ReadItems<T>(false);
    }

    public Priority Key
    {
        get { return key; }
    }

    public BufferedSequence<T> GetEnumerableStrict<T>()
    {
        return ReadSequence<T>(true);
    }

    public T[] GetValuesStrict<T>()
    {
        return ReadValues<T>(true);
    }
}
