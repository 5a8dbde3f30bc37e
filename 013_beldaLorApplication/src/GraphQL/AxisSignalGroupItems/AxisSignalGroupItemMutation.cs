/*
 * Empty sealed class that AxisSignalGroupItemMutationObjectType takes as the target of its GraphQL
 * object type extension.
 */
using AutoMapper;
using beldaLor.Application.GraphQL.Axes;
using beldaLor.Application.GraphQL.SignalGroupItems;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemMutation;
