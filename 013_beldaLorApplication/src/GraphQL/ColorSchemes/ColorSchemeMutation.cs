using HotChocolate.Types;
using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

/// <summary>
/// Root mutation class for color schemes. Update and delete act on the scheme the request's id
/// names.
/// </summary>
public sealed class ColorSchemeMutation(ColorSchemetResolver resolver)
{
    public async Task<ColorScheme> CreateColorScheme(ColorSchemeRequest request) =>
        await resolver.CreateAsync<ColorScheme>(request);

    public async Task<ColorScheme> UpdateColorScheme(ColorSchemeRequest request) =>
        EntityResolver.Found(await resolver.UpdateAsync<ColorScheme>(request.Id, request));

    public async Task<ColorScheme> DeleteColorScheme(ColorSchemeRequest request) =>
        EntityResolver.Found(await resolver.DeleteAsync<ColorScheme>(request.Id));
}
