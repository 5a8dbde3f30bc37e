using AutoMapper;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

/// <summary>
/// Resolver for colour schemes: the create, update and delete steps of EntityResolver.
/// </summary>
public sealed class ColorSchemetResolver(beldaLor.Infrastructure.BeldaLorDbContext davisDbContext, IMapper mapper)
    : EntityResolver(davisDbContext, mapper);
