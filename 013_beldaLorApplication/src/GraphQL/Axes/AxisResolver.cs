using AutoMapper;
using beldaLor.Domain.Entities.Axes;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.Axes;

/// <summary>
/// Resolver for axes, declared without members here.
/// </summary>
public sealed class AxisResolver;
