/*
 * Returns the Colors set as an unexecuted query, so UseProjection can fetch only the fields a
 * client selects.
 */
using HotChocolate;
using HotChocolate.Data;
using beldaLor.Domain.Entities;
using beldaLor.Infrastructure;

namespace beldaLor.Application.GraphQL.Colors;

public sealed class ColorQuery
{
    [UseProjection]
    public IQueryable<Color> GetColors([Service] BeldaLorDbContext beldaLorDbContext)
    {
        return beldaLorDbContext.Colors;
    }
}
