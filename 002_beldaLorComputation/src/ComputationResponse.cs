/*
 * Carries a computation's output: axis results, reference results, plain results, metadata
 * entries, the X unit string, a Guid and a Timestamp.
 */
namespace beldaLor.Computation;

public sealed class ComputationResponse
{
    public IEnumerable<AxisComputationResult> AxisComputationResults { get; }

    public IEnumerable<ComputationResult> ReferenceComputationResults { get; }

    public IEnumerable<ComputationMetadata> ComputationMetadatas { get; }

    public string XUnit { get; }

    public Guid Guid { get; }

    public long Timestamp { get; }

    public IEnumerable<ComputationResult> ComputationResults { get; }
}
