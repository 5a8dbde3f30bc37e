/*
 * GraphQL object type extension over AxisMutation. Its empty body leaves HotChocolate to infer
 * fields from that class by its default conventions.
 */
using HotChocolate.Types;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.SignalGroupItems;
using System.Diagnostics.CodeAnalysis;
using beldaLor.Domain.Entities.Tiles;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisMutationObjectType : ObjectTypeExtension<AxisMutation>;
