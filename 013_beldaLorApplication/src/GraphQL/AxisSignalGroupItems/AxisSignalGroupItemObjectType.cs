/*
 * Generic base for the GraphQL object types of each axis signal group item kind. It is restricted
 * to AxisSignalGroupItem subclasses and built on EntityObjectType.
 */
using System.Diagnostics.CodeAnalysis;
using beldaLor.Application.GraphQL.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Tiles;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public abstract class AxisSignalGroupItemObjectType<TAxisSignalGroupItem> : EntityObjectType<TAxisSignalGroupItem>
	where TAxisSignalGroupItem : AxisSignalGroupItem { }
