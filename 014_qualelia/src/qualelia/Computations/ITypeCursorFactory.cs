namespace qualelia.Computations
{
    /// <summary>
    /// Builds, over any expression of its source type, the series that converts it to TargetType.
    /// </summary>
    public interface ITypeCursorFactory
    {
        Type TargetType { get; }
        ISourceProvider CreateSource(IExpression expression);
    }
}
