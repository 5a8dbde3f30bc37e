/*
 * Sealed resolver class for axes, declared with no members of its own.
 */
using AutoMapper;
using beldaLor.Domain.Entities.Axes;

namespace beldaLor.Application.GraphQL.Axes;

public sealed class AxisResolver;
