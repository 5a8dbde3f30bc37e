using beldaLor.Domain.Entities;
using System.ComponentModel.DataAnnotations;

namespace beldaLor.Application.GraphQL.Colors;

/// <summary>
/// Color request; a nullable ParentId lets a color have no parent.
/// </summary>
public sealed class ColorRequest : EntityRequest
{
    public int Position { get; }
    public Guid? ParentId { get; }
    public string Code { get; }
    public bool Dark { get; }
    public Palette Palette { get; }
}
