/*
 * Tile sized 1200 by 120 with RowLimit defaulting to 100 and checkboxes on the Right. The Dat, Pdf
 * and Hdq download options, direct print and uniform font all start switched off.
 */
namespace beldaLor.Domain.Entities.Tiles;

public sealed class TableTile : Tile
{
    public TableTile() : this(Guid.Empty, string.Empty)
    {
    }

    public TableTile(Guid id, string name) : base(id, TileDiscriminator.TableTile, name)
    {
        W = 1200;
        H = 120;
        DownloadableDat = false;
        DownloadablePdf = false;
        DownloadableHdq = false;
        DirectPrint = false;
        UniformFont = false;
        CheckboxPosition = CheckboxPosition.Right;
        RowLimit = 100;
    }

    public int RowLimit { get; set; }

    public bool DownloadableDat { get; set; }

    public bool DownloadablePdf { get; set; }

    public bool DownloadableHdq { get; set; }

    public bool DirectPrint { get; set; }

    public bool UniformFont { get; set; }

    public CheckboxPosition CheckboxPosition { get; set; }
}
