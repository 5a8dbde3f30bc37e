namespace beldaLor.Computation.Functions;

/// <summary>
/// A function whose input may be absent, for example a signal that a datasource does not hold.
/// </summary>
public interface ICanBeMissingFunction<out TData> : IChannel<TData>
{
    bool IsMissing();
}
