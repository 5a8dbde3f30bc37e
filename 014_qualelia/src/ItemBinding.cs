/*
 * Pairs a source of named members with a ResultKind, which is Default when not given.
 */
namespace qualelia.Computations;
public sealed partial class ItemBinding
{
    readonly INamedMembers source;
    readonly ResultKind binding;
    public INamedMembers Source => this.source;
    public ItemBinding(INamedMembers source) : this(source, ResultKind.Default)
    {
    }
    public ResultKind Binding => this.binding;
}
