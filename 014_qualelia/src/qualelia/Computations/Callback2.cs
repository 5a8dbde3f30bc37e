/*
 * Delegate taking two typed arguments and returning an untyped object result.
 */
namespace qualelia.Computations
{ 
    public delegate object Callback2<T1, T2>(T1 arg1, T2 arg2);
}
