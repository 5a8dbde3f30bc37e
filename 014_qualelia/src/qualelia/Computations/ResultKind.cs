/*
 * Five-way classification of a result: none, scalar, series, table or error.
 */
namespace qualelia.Computations
{
    public enum ResultKind
    {
        None,
        Scalar,
        Series,
        Table,
        Error
    }
}
