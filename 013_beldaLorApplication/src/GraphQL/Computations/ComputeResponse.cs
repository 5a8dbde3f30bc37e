/*
 * Result of a computation: result lists for the main, reference and axis expressions, plus
 * metadata, the X type and unit, a cache key, a timestamp and the licence state.
 */
using HotChocolate;
using HotChocolate.Resolvers;
using HotChocolate.Types;
using beldaLor.Computation;
using beldaLor.Domain.Entities;
using beldaLor.Application.Licensing;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.Computations;

public sealed class ComputeResponse : GraphQlResponse
{
    public string XUnit { get; }
    public string CacheKey { get; }
    public IEnumerable<AxisComputationResult> AxisComputationResults { get; }
    public IEnumerable<ComputationResult> ReferenceComputationResults { get; }
    /// <summary>
    /// In GraphQL output this field is filled by ComputeResponseObjectType from LicensingService,
    /// not taken from this property.
    /// </summary>
    public LicensingState LicenseState { get; }
    public long Timestamp { get; }
    public IEnumerable<ComputationResult> ComputationResults { get; }
    public XType XType { get; }
    public IEnumerable<ComputationMetadata> ComputationMetadatas { get; }
}
