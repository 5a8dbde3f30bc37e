namespace beldaLor.Computation;

/// <summary>
/// The x range that channels and functions are evaluated over. Both ends belong to the range, in
/// the units of the request's XType.
/// </summary>
public interface IDataRange
{
    long XLeft { get; }

    long XRight { get; }
}

/// <summary>
/// Plain x range handed to <see cref="IChannel.CreateIterator"/>.
/// </summary>
public readonly record struct DataRange(long XLeft, long XRight) : IDataRange;
