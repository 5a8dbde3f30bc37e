/*
 * Carries work-shift filter input: the composite fields plus an optional WorkShiftId, mapped onto
 * WorkShiftFilter by AutoMapper.
 */
using beldaLor.Domain.Entities.Filters;

namespace beldaLor.Application.GraphQL.Filters;

public class WorkShiftFilterRequest : CompositeFilterRequest
{
    public static void ConfigureMapping(AutoMapper.Profile profile) => profile.CreateMap<WorkShiftFilterRequest, beldaLor.Domain.Entities.Filters.WorkShiftFilter>();

    public Guid? WorkShiftId { get; set; }
}
