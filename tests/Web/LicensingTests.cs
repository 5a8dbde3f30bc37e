using beldaLor.Application.Licensing;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Tests.Web;

public class LicensingTests
{
    [Fact]
    public async Task WithoutLicenseLicensingIsInactiveAndTilesGetNotEnoughLicenses()
    {
        await using BackEndHost host = await BackEndHost.StartAsync(BackEndHost.FolderWithMigratedDatabase());
        var licensing = host.App.Services.GetRequiredService<LicensingService>();

        LicensingState state = licensing.GetLicensingState();

        Assert.False(licensing.IsLicensingActive);
        Assert.Null(licensing.LicenseCustomer);
        Assert.Equal(TileState.NotEnoughLicenses, state.TileState);
        Assert.Equal(0, state.TotalTileLicenses);
    }
}
