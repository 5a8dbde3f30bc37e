/*
 * Sealed resolver class for axis signal group items, declared with no members of its own.
 */
using AutoMapper;
using beldaLor.Application.GraphQL.Axes;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

public sealed class AxisSignalGroupItemResolver;
