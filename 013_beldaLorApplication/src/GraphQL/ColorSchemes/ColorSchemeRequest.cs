using beldaLor.Domain.Entities;

namespace beldaLor.Application.GraphQL.ColorSchemes;

/// <summary>
/// Color scheme request; a nullable ParentId lets a scheme have no parent.
/// </summary>
public sealed class ColorSchemeRequest : EntityRequest
{
    public ColorSchemeType ColorSchemeType { get; }
    public Guid ColorId { get; }
    public int Position { get; }
    public Guid? ParentId { get; }
}
