public abstract partial class SizedItem<TValue> : ValueItem<TValue>, System.IEquatable<INode>, INode, System.IDisposable, ITreeElement, IDescribable, System.ICloneable, IResizable
{
    /// <summary>
    /// Read-only length stored as a long, alongside the item's Size.
    /// </summary>
    public long Length { get => _length; }
}
