/*
 * Models a color scheme as a tree: each node refers to a color by ColorId and carries an ordering
 * Position and a ColorSchemeType, with ParentId and Parent linking upward and Children linking
 * downward.
 */
namespace beldaLor.Domain.Entities;

public sealed class ColorScheme : Entity
{
    /// <summary>
    /// Chains to the full constructor with empty ids, position 0 and the Default type.
    /// </summary>
    public ColorScheme() : this(Guid.Empty, Guid.Empty, 0, ColorSchemeType.Default)
    {
    }

    public ColorScheme(Guid id, Guid colorId, int position, ColorSchemeType colorSchemeType) : base(id)
    {
        ColorId = colorId;
        Position = position;
        Children = new List<ColorScheme>();
        ColorSchemeType = colorSchemeType;
    }

    public Guid? ParentId { get; set; } // null indicates root color scheme

    public ColorScheme? Parent { get; set; }

    public Guid ColorId { get; set; }

    public Color? Color { get; set; }

    public int Position { get; set; }

    public IList<ColorScheme> Children { get; set; }

    public ColorSchemeType ColorSchemeType { get; set; }
}
