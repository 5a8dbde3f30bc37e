/*
 * Generic base for the GraphQL object types of each axis kind. It is restricted to Axis subclasses
 * and built on EntityObjectType.
 */
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.Tiles;
using System.Diagnostics.CodeAnalysis;

namespace beldaLor.Application.GraphQL.Axes;

public abstract class AxisObjectType<TAxis> : EntityObjectType<TAxis>
	where TAxis : Axis { }
