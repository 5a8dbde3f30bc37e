/*
 * Delegate taking three typed arguments and returning an untyped object result.
 */
namespace qualelia.Computations
{ 
    public delegate object Callback3<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3);
}
