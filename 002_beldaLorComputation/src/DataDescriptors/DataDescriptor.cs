namespace beldaLor.Computation.DataDescriptors;

/// <summary>
/// Arithmetic and comparison of one data type, so reducing code can combine values of any type:
/// Produced and Consumed add and take away, Changed and Restored scale and undo the scaling.
/// </summary>
public abstract class DataDescriptor<TData>
{
    public abstract TData Produced(TData left, TData right);

    public abstract TData Consumed(TData left, TData right);

    public abstract TData Changed(TData left, TData right);

    public abstract TData Restored(TData left, TData right);

    public abstract bool IsEqual(TData left, TData right);

    public abstract bool IsNotEqual(TData left, TData right);

    /// <summary>
    /// False for the value that stands for "no value" of the type.
    /// </summary>
    public abstract bool HasValue(TData value);
}
