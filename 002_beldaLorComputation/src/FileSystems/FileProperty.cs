using qualelia.Computations.Utils;

namespace beldaLor.Computation.FileSystems;

/// <summary>
/// A file property read as a channel: one sample per file.
/// </summary>
public abstract class FileProperty<TData> : DataChannelBase<TData>
{
}

public abstract class FilePropertyIterator<TProperty, TData> : DataIteratorBase<TProperty, TData>
    where TProperty : FileProperty<TData>
{
    protected FilePropertyIterator(TProperty fileProperty, IDataRange xRange) : base(fileProperty, xRange)
    { }
}
