/*
 * Delegate taking one typed argument and returning an untyped object result.
 */
namespace qualelia.Computations
{ 
    public delegate object Callback1<T1>(T1 arg1);
}
