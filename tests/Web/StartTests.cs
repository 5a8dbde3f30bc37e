namespace beldaLor.Tests.Web;

public class StartTests
{
    [Fact]
    public async Task BackEndStartsFromConfigJsonAndAnswersOverHttp()
    {
        await using BackEndHost host = await BackEndHost.StartAsync();

        HttpResponseMessage response = await host.Client.GetAsync("/");

        Assert.Equal("Kestrel", response.Headers.Server.ToString());
        Assert.True(File.Exists(Path.Combine(host.Folder, "log", "beldaLor.txt")));
    }
}
