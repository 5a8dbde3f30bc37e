/*
 * IntegerStepper abstracts the direction of stepping through a long range. UpperBoundStepper moves
 * upward by adding the step, and LowerBoundStepper moves downward by subtracting it.
 */
namespace qualelia.Computations;
public abstract class IntegerStepper : IRangeMath
{
    public abstract long ChooseLower(long first, long second);
    public abstract long ChooseUpper(long first, long second);
    public abstract long Align(long start, long step, long value);
    public abstract long Offset(long value, long step);
    public abstract bool Precedes(long first, long second);
    public abstract bool NextStepFits(long end, long step, long value);
}

public sealed class UpperBoundStepper : IntegerStepper
{
    /// <summary>
    /// ChooseUpper and ChooseLower pick an argument by position, not by comparing values.
    /// </summary>
    public override long ChooseUpper(long first, long second) => first;
    /// <summary>
    /// Snaps value down onto the step grid from start, using truncating division. For example,
    /// start 3, step 5, value 14 gives 11/5 = 2, so the result is 13. A step of zero throws
    /// DivideByZeroException.
    /// </summary>
    public override long Align(long start, long step, long value) => start + step * ((value - start) / step);

    /// <summary>
    /// Allows another step only if the value after adding the step is still no greater than end.
    /// </summary>
    public override bool NextStepFits(long end, long step, long value) => value + step <= end;
    public override long Offset(long value, long step) => value + step;
    public override bool Precedes(long first, long second) => second < first;
    public override long ChooseLower(long first, long second) => second;
}

public sealed class LowerBoundStepper : IntegerStepper
{
    public override long ChooseUpper(long first, long second) => second;
    /// <summary>
    /// Mirror of the upward alignment. For example, start 20, step 5, value 12 gives 8/5 = 1, so
    /// the result is 15.
    /// </summary>
    public override long Align(long start, long step, long value) => start - step * ((start - value) / step);
    public override bool Precedes(long first, long second) => first <= second;
    public override long Offset(long value, long step) => value - step;

    public override bool NextStepFits(long end, long step, long value) => end <= value - step;
    public override long ChooseLower(long first, long second) => first;
}
