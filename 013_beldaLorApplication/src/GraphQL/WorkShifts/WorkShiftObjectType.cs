/*
 * Declares the GraphQL object type for WorkShift with the shared entity configuration.
 */
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftObjectType : EntityObjectType<WorkShift>
{
}
