/*
 * Long-integer helpers for ordering two positions, offsetting and aligning a value against an
 * origin and step, and choosing the upper or lower of two values.
 */
namespace qualelia.Computations
{
    public interface IRangeMath
    {
        bool Precedes(long first, long second);
        bool NextStepFits(long position, long start, long end);
        long Align(long value, long origin, long step);
        long ChooseUpper(long first, long second);
        long Offset(long value, long delta);
        long ChooseLower(long first, long second);
    }
}
