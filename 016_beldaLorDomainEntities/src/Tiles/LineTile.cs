/*
 * Tile sized 1200 by 60 with four flags that the constructor sets false: events, reference
 * signals, hiding repeated text marks and last-file signals.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class LineTile : Tile
{
    public LineTile() : this(Guid.Empty, string.Empty)
    {
    }

    public LineTile(Guid id, string name) : base(id, TileDiscriminator.LineTile, name)
    {
        W = 1200;
        H = 60;
        UseEvents = false;
        UseReferenceSignals = false;
        HideRepeatedTextMarks = false;
        LastFileSignals = false;
    }

    public bool UseReferenceSignals { get; set; }

    public bool HideRepeatedTextMarks { get; set; }

    public bool LastFileSignals { get; set; }

    public bool UseEvents { get; set; }
}
