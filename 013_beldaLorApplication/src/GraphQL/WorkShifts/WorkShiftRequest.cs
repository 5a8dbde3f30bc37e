/*
 * Work-shift request fields; ConfigureMapping registers the AutoMapper map that copies them by
 * name onto a WorkShift entity.
 */
namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftRequest : EntityRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<WorkShiftRequest, beldaLor.Domain.Entities.WorkShift>();

    public long StartTime { get; set; }
    public string? Name { get; set; }
    public long Duration { get; set; }
    public int NumberShifts { get; set; }
    public int Position { get; set; }
}
