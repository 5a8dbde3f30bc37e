using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.Colors;

/// <summary>
/// Root mutation class for colors. Update and delete act on the color the request's id names.
/// </summary>
public sealed class ColorMutation(ColortResolver resolver)
{
    public async Task<Color> CreateColor(ColorRequest colorRequest) =>
        await resolver.CreateAsync<Color>(colorRequest);

    public async Task<Color> UpdateColor(ColorRequest colorRequest) =>
        EntityResolver.Found(await resolver.UpdateAsync<Color>(colorRequest.Id, colorRequest));

    public async Task<Color> DeleteColor(ColorRequest colorRequest) =>
        EntityResolver.Found(await resolver.DeleteAsync<Color>(colorRequest.Id));
}
