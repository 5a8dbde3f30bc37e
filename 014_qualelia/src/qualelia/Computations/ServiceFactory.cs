/*
 * Delegate building a ComputeHost from an IScopeResolver and a name.
 */
namespace qualelia.Computations
{ 
    public delegate ComputeHost ServiceFactory(IScopeResolver resolver, string name);
}
