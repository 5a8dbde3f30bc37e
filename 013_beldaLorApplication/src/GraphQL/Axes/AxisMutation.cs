/*
 * Empty sealed class that AxisMutationObjectType takes as the target of its GraphQL type
 * extension.
 */
using AutoMapper;
using beldaLor.Domain.Entities;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.SignalGroupItems;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisMutation;
