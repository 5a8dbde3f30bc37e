/*
 * Internal holder that pairs a lower and upper read bound with two pixel offset and width pairs.
 */
namespace beldaLor.Application.Controllers.TileData;

internal class ReferenceImpress
{
    public double ReadLower;
    public double ReadUpper;
    public int PixelOffset;
    public int PixelWidth;
    public int ImpressPixelOffset;
    public int ImpressPixelWidth;
}
