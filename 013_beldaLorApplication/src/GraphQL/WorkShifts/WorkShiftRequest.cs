namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftRequest : EntityRequest
{
    public long StartTime { get; }
    public string? Name { get; }
    public long Duration { get; }
    public int NumberShifts { get; }
    public int Position { get; }
}
