public partial class ParameterizedComputation : ComputationBase
{
    /// <summary>
    /// Returns the stored parameter list itself, read straight from its backing field.
    /// </summary>
    public ParameterList Parameters
    {
        get { return _parameters; }
    }
}
