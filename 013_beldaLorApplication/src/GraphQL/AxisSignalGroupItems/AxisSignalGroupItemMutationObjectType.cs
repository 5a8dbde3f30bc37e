/*
 * GraphQL object type extension over AxisSignalGroupItemMutation. Its empty body leaves
 * HotChocolate to infer fields from that class by its default conventions.
 */
using HotChocolate.Types;
using beldaLor.Application.GraphQL.Axes;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemMutationObjectType : ObjectTypeExtension<AxisSignalGroupItemMutation>;
