/*
 * Generic base for the GraphQL input types of axis request classes.
 */
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public abstract class AxisRequestInputObjectType<TAxisRequest>
	: EntityRequestInputObjectType<TAxisRequest>
	where TAxisRequest : AxisRequest;
