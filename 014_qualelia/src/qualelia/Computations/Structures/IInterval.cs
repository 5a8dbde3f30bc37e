namespace qualelia.Computations.Structures;

/// <summary>
/// Represents interval in X-axis with a left and right point (in x-axis). 
/// For interpolation and distribution intervals should be equal
/// </summary>
public interface IInterval
{
    /// <summary>
    /// Interval's right end
    /// </summary>
    long XRight { get; }
    /// <summary>
    /// Interval's left end
    /// </summary>
    long XLeft { get; }
}
