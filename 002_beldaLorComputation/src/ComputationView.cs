/*
 * Lists six computation view modes with fixed integer values and gives one extension predicate per
 * mode, each an exact equality test.
 */
namespace beldaLor.Computation;

/// <summary>
/// Every member has an explicit number, so reordering members keeps each value, while changing a
/// number changes what a stored integer means.
/// </summary>
public enum ComputationView
{
    Sequential = 0,

    Continuous = 1,

    ContinuousSplit = 2,

    SequentialSplit = 3,

    Relative = 4,

    Envelope = 5
}

public static class ComputationViewExtensions
{
    public static bool IsContinuousSplit(this ComputationView computationView) =>
        computationView == ComputationView.ContinuousSplit;

    public static bool IsEnvelope(this ComputationView computationView) =>
        computationView == ComputationView.Envelope;

    /// <summary>
    /// Only Sequential matches here; SequentialSplit returns false, so callers wanting both must
    /// test each.
    /// </summary>
    public static bool IsSequential(this ComputationView computationView) =>
        computationView == ComputationView.Sequential;

    public static bool IsContinuous(this ComputationView computationView) =>
        computationView == ComputationView.Continuous;

    public static bool IsRelative(this ComputationView computationView) =>
        computationView == ComputationView.Relative;

    public static bool IsSequentialSplit(this ComputationView computationView) =>
        computationView == ComputationView.SequentialSplit;
}
