/*
 * Returns the ColorSchemes set unexecuted, so HotChocolate can project only the requested fields
 * into the database query.
 */
using HotChocolate;
using HotChocolate.Data;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.ColorSchemes;

public sealed class ColorSchemeQuery
{
    [UseProjection]
    public IQueryable<ColorScheme> GetColorSchemes([Service] BeldaLorDbContext beldaLorDbContext)
    {
        return beldaLorDbContext.ColorSchemes;
    }
}
