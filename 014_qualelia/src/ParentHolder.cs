/*
 * Service host that holds one inner expression as its member source.
 */
namespace qualelia.Computations;
public abstract class ParentHolder :
  ServiceHost,
  IMemberSource
{
    readonly IExpression inner;
    public IExpression Inner => this.inner;
}
