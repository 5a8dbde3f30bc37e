using AutoMapper;
using beldaLor.Application.GraphQL.Axes;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Entities.AxisSignalGroupItems;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.AxisSignalGroupItems;

/// <summary>
/// Resolver for axis signal group items, declared without members here.
/// </summary>
public sealed class AxisSignalGroupItemResolver;
