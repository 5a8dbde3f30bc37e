/*
 * One-method contract, Release, inherited by scoped and bound enumerators.
 */
namespace qualelia.Computations
{
    public interface IDisposer
    {
        void Release();
    }
}
