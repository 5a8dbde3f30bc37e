public abstract partial class ValueItem<TValue> : ItemCore<TValue>, System.IEquatable<INode>, INode, System.IDisposable, ITreeElement, IDescribable, System.ICloneable, INamedNode
{
    public int Number { get => _number; }

    public string Name { get => _name; }

    public TextList Texts { get => _texts; }

    public string Description { get => _description; }

    public string Unit { get => _unit; }

    /// <summary>
    /// The enabled, visible and read-only flags are three separate booleans, each readable but not
    /// settable from outside.
    /// </summary>
    public bool IsEnabled { get => _isEnabled; }

    public Scope Scope { get => _scope; }

    public bool IsVisible { get => _isVisible; }

    public string Comment { get => _comment; }

    /// <summary>
    /// Metadata uses the same ValueMap type that items receive in their constructors.
    /// </summary>
    public ValueMap Metadata { get => _metadata; }

    public bool IsReadOnly { get => _isReadOnly; }

    /// <summary>
    /// Size is a long, matching SizedItem.Length.
    /// </summary>
    public long Size { get => _size; }

    public int Precision { get => _precision; }

    public string Code { get => _code; }
}
