/*
 * Shift definition with a name, a count of shifts, a Position and two long values, StartTime and
 * Duration, whose units the code does not fix. The parameterless constructor sets the id empty,
 * the name empty and every number to 0.
 */
namespace beldaLor.Domain.Entities;

public sealed class WorkShift : Entity
{
    public WorkShift() : this(Guid.Empty, 0, string.Empty, 0, 0, 0)
    {
    }

    public WorkShift(Guid id, long duration, string name, int numberShifts, long startTime, int position) : base(id)
    {
        Duration = duration;
        Name = name;
        NumberShifts = numberShifts;
        StartTime = startTime;
        Position = position;
    }

    public long Duration { get; set; }

    public string? Name { get; set; }

    public int NumberShifts { get; set; }

    public long StartTime { get; set; }

    public int Position { get; set; }
}
