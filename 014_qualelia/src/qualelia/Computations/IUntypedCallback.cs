/*
 * Parameterless delegate returning an untyped object result.
 */
namespace qualelia.Computations
{ 
    public delegate object IUntypedCallback();
}
