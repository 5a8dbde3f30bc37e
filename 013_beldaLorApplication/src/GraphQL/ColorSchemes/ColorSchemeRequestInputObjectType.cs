using beldaLor.Domain.Entities;
using beldaLor.Domain.Repositories;
using beldaLor.Domain.Services;
using beldaLor.Infrastructure.Authentication.Authentication;

namespace beldaLor.Application.GraphQL.ColorSchemes;

/// <summary>
/// Input type for colour scheme requests; field setup comes from the shared entity request base.
/// </summary>
public sealed class ColorSchemeRequestInputObjectType : EntityRequestInputObjectType<ColorSchemeRequest>;
