/*
 * Output type for LicensingState, the value ComputeResponseObjectType resolves from
 * LicensingService for each response.
 */
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Computation.Results;
using beldaLor.Domain.Entities;
using beldaLor.Application.Licensing;

namespace beldaLor.Application.GraphQL.Computations;

public class LicensingStateObjectType : ObjectType<LicensingState>
{
}
