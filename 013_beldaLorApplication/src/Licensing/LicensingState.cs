/*
 * Tile licence snapshot filled by LicensingService.GetLicensingState.
 */
namespace beldaLor.Application.Licensing;

public class LicensingState
{
    public TileState TileState { get; set; }
    public int TotalTileLicenses { get; set; }
    public int UsedTileLicenses { get; set; }
}
