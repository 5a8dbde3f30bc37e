/*
 * Table result with rows of untyped cells, nested bool lists for DownloadablePath, nullable
 * cursors, x positions and a length.
 */
namespace beldaLor.Computation.Results;

public sealed class TableComputationResult : ComputationResult
{
    public IReadOnlyList<long> Xs { get; }
    public IReadOnlyList<IReadOnlyList<object>> Rows { get; }
    public int Length { get; }
    public IReadOnlyList<IReadOnlyList<bool>> DownloadablePath { get; }
    public IReadOnlyList<string?> Cursors { get; }
}
