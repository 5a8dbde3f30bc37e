using beldaLor.Database.Entities;
using beldaLor.PdaStreamingClient;
using qualelia;

namespace beldaLor.Tests.Client;

/// <summary>
/// The streaming client (020) over the PDA server client (022), against a server published over
/// .NET Remoting on a local port.
/// </summary>
[Collection("fake PDA server")]
public class StreamingManagerTests
{
    private sealed class Client : IStreamingClient
    {
        public readonly List<StreamingData> Received = new List<StreamingData>();

        public void ReceiveData(List<StreamingData> x) => Received.AddRange(x);
    }

    private static DataSource Source(int id, string credentials) => new DataSource { Id = id, ConnectionString = FakePdaServer.ConnectionString(credentials) };

    [Fact]
    public void ConnectsToTheServerAndPortOfTheConnectionStringWithCredentialsOnlyWhenBothAreGiven()
    {
        var fake = FakePdaServer.Start(null);
        var manager = new StreamingManager();

        manager.GetSignals(Source(1, "User=ann;Pass=secret"));
        manager.GetSignals(Source(2, "User=ann"));

        Assert.Equal(new[] { new[] { "ann", "secret" }, new[] { "", "" } }, fake.Logins);
    }

    [Fact]
    public void ThrowsWhenTheServerCannotBeReachedOrRefusesTheLogin()
    {
        FakePdaServer.Start("secret");
        var manager = new StreamingManager();
        var unreachable = new DataSource { Id = 1, ConnectionString = $"Server=localhost;Port={FakePdaServer.ClosedPort()}" };

        Assert.StartsWith("Error connecting to Pda Server (Address: localhost", Assert.Throws<Exception>(() => manager.GetSignals(unreachable)).Message);
        Assert.StartsWith("Error connecting to Pda Server", Assert.Throws<Exception>(() => manager.GetSignals(Source(2, "User=ann;Pass=wrong"))).Message);
    }

    [Fact]
    public void ListsValidSignalsAnalogFirstAndClosesAConnectionOpenedOnlyForThat()
    {
        var fake = FakePdaServer.Start(null, FakePdaServer.Signal("[1.2]", "door"), FakePdaServer.Signal("[1:1]", "speed"), FakePdaServer.Signal("[1:3]", "spare", valid: false));

        List<PdaSignal> signals = new StreamingManager().GetSignals(Source(1, ""));

        Assert.Equal(new[] { ("[1:1]", "[1:1] speed", false), ("[1.2]", "[1.2] door", true) }, signals.Select(s => (s.Id, s.Name, s.IsDigital)));
        Assert.True(fake.Disconnected);
    }

    [Fact]
    public void StreamsEachClientItsSignalsWithMillisecondDatesAndClosesWhenTheLastLeaves()
    {
        var fake = FakePdaServer.Start(null, FakePdaServer.Signal("[1:1]", "speed"), FakePdaServer.Signal("[1.2]", "door"));
        var manager = new StreamingManager();
        var (a, b) = (new Client(), new Client());
        manager.Subscribe("a", a, Source(1, ""), new List<string> { "[1:1]", "[1.2]" });
        manager.Subscribe("b", b, Source(1, ""), new List<string> { "[1:1]", "no signal" });
        Assert.Equal(new[] { "[1:1]", "[1.2]" }, fake.Requests.Last().Select(r => r.signalId.ToString()));

        var begin = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Local);
        fake.Send(fake.RequestId, begin, TimeSpan.FromMilliseconds(30), FakePdaServer.Pack(new RealData(3, 2.5f)), FakePdaServer.Pack(new BoolData(0) { Count = 3, Value = 1 }));

        long ms = new DateTimeOffset(begin).ToUnixTimeMilliseconds();
        Assert.Equal(new[] { ms, ms + 10, ms + 20 }, a.Received.Select(d => d.Date));
        Assert.All(a.Received, d => Assert.Equal(new Dictionary<string, float> { ["[1:1]"] = 2.5f, ["[1.2]"] = 1f }, d.Signals));
        Assert.Equal(3, b.Received.Count);
        Assert.All(b.Received, d => Assert.Equal(new Dictionary<string, float> { ["[1:1]"] = 2.5f }, d.Signals));

        manager.OnClientDisconnect("a");
        Assert.Equal(new[] { "[1:1]" }, fake.Requests.Last().Select(r => r.signalId.ToString()));
        Assert.False(fake.Disconnected);
        manager.OnClientDisconnect("b");
        Assert.True(fake.Disconnected);
    }

    [Fact]
    public void StepsTheDatesOfABlockByItsFractionalSamplePeriod()
    {
        var fake = FakePdaServer.Start(null, FakePdaServer.Signal("[1:1]", "speed"));
        var manager = new StreamingManager();
        var client = new Client();
        manager.Subscribe("a", client, Source(1, ""), new List<string> { "[1:1]" });

        // Three samples over 4.5 ms are 1.5 ms apart.
        var begin = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Local);
        fake.Send(fake.RequestId, begin, TimeSpan.FromTicks(45000), FakePdaServer.Pack(new RealData(3, 2.5f)));

        long ms = new DateTimeOffset(begin).ToUnixTimeMilliseconds();
        Assert.Equal(new[] { ms, ms + 1, ms + 3 }, client.Received.Select(d => d.Date));
        manager.OnClientDisconnect("a");
    }
}
