/*
 * Declares the GraphQL input type for WorkShiftRequest with the shared entity request
 * configuration.
 */
namespace beldaLor.Application.GraphQL.WorkShifts;
public sealed class WorkShiftRequestInputObjectType : EntityRequestInputObjectType<WorkShiftRequest>
{
}
