namespace beldaLor.Domain.Entities;

/// <summary>
/// A colour of a palette. Shades point at their base colour through ParentId; Position orders the
/// colours within their palette or parent.
/// </summary>
public sealed class Color : Entity
{
    public Color() : this(Guid.Empty, string.Empty, Palette.Custom, 0, false)
    {
    }

    public Color(Guid id, string code, Palette palette, int position, bool dark) : base(id)
    {
        Code = code;
        Palette = palette;
        Position = position;
        Dark = dark;
    }

    public Guid? ParentId { get; set; } // null indicates a base colour

    public Color? Parent { get; set; }

    public string Code { get; set; }

    public Palette Palette { get; set; }

    public int Position { get; set; }

    public bool Dark { get; set; }
}
