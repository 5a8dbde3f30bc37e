using System.Net;
using qualelia;
using qualelia.Client;

namespace beldaLor.Tests.Client;

/// <summary>
/// The PDA server client (022) against a server published over .NET Remoting on a local port.
/// </summary>
[Collection("fake PDA server")]
public class PdaServerTests
{
    private static readonly DateTime Begin = new DateTime(2024, 5, 1, 12, 0, 0, DateTimeKind.Local);

    private static SignalRequest[] Requests(params string[] ids) => ids.Select(id => new SignalRequest(SignalId.Parse(id))).ToArray();

    private static List<NewDataEventArgs> Connect(FakePdaServer fake, out qualeliaPdaServer server)
    {
        server = new qualeliaPdaServer("localhost", FakePdaServer.Port);
        var received = new List<NewDataEventArgs>();
        server.GetDataProvider().NewData += (sender, e) => received.Add(e);
        Assert.True(server.Connect(out string error), error);
        return received;
    }

    [Fact]
    public void DecodesThePackedRunsOfEachAcceptedRequestAndLeavesRejectedOnesNull()
    {
        var fake = FakePdaServer.Start(null, FakePdaServer.Signal("[1:1]", "speed"), FakePdaServer.Signal("[1.2]", "door"));
        var received = Connect(fake, out var server);
        server.GetDataProvider().RequestSignals(Requests("[1:1]", "[1:9]", "[1.2]"));

        // A trailing piece shorter than one run is ignored.
        byte[] analog = FakePdaServer.Pack(new RealData(2, 1.5f), new RealData(1, 4f)).Concat(new byte[2]).ToArray();
        byte[] digital = FakePdaServer.Pack(new BoolData(0) { Count = 1, Value = 1 }, new BoolData(0) { Count = 2, Value = 0 }).Concat(new byte[1]).ToArray();
        fake.Send(fake.RequestId, Begin, TimeSpan.FromMilliseconds(30), analog, digital);

        NewDataEventArgs block = Assert.Single(received);
        Assert.Equal(Begin.Ticks, block.Time.Begin);
        Assert.Equal(new[] { 1.5f, 1.5f, 4f }, block.Data[0]);
        Assert.Null(block.Data[1]);
        Assert.Equal(new[] { 1f, 0f, 0f }, block.Data[2]);
        server.Disconnect();
    }

    [Fact]
    public void DropsBlocksLaidOutForAnEarlierRequestSet()
    {
        var fake = FakePdaServer.Start(null, FakePdaServer.Signal("[1:1]", "speed"), FakePdaServer.Signal("[1.2]", "door"));
        var received = Connect(fake, out var server);
        server.GetDataProvider().RequestSignals(Requests("[1:1]"));
        int earlier = fake.RequestId;
        server.GetDataProvider().RequestSignals(Requests("[1.2]"));

        fake.Send(earlier, Begin, TimeSpan.FromMilliseconds(10), FakePdaServer.Pack(new RealData(1, 2f)));
        Assert.Empty(received);
        fake.Send(fake.RequestId, Begin, TimeSpan.FromMilliseconds(10), FakePdaServer.Pack(new BoolData(0) { Count = 1, Value = 1 }));
        Assert.Equal(new[] { 1f }, Assert.Single(received).Data[0]);
        server.Disconnect();
    }

    [Fact]
    public void KeepsTheSelectionForEachNewDataProvider()
    {
        var fake = FakePdaServer.Start(null, FakePdaServer.Signal("[1:1]", "speed"));
        var server = new qualeliaPdaServer("localhost", FakePdaServer.Port);

        // Chosen before connecting: sent once the running server's provider exists, and again
        // after the server stops and starts.
        server.GetDataProvider().RequestSignals(Requests("[1:1]"));
        Assert.True(server.Connect(out string error), error);
        fake.EventHandler.OnStop("fake", "admin");
        fake.EventHandler.OnStart("fake", "admin");

        Assert.Equal(2, fake.Requests.Count);
        Assert.All(fake.Requests, requests => Assert.Equal("[1:1]", Assert.Single(requests).signalId.ToString()));
        server.Disconnect();
    }

    [Fact]
    public void ReportsARefusedLoginOrAnUnreachableServerAsAnError()
    {
        FakePdaServer.Start("secret");

        var refused = new qualeliaPdaServer("localhost", FakePdaServer.Port);
        Assert.False(refused.Connect("ann", "wrong", out string error));
        Assert.Equal("Login failed", error);
        Assert.False(refused.Connected);

        var unreachable = new qualeliaPdaServer("localhost", FakePdaServer.ClosedPort());
        Assert.False(unreachable.Connect(out error));
        Assert.False(string.IsNullOrEmpty(error));
    }

    [Fact]
    public void DisconnectTellsTheServerButAShutDownOfTheServerDoesNot()
    {
        var fake = FakePdaServer.Start(null);
        Connect(fake, out var server);
        int lost = 0;
        server.ConnectionLost += (sender, e) => lost++;

        fake.EventHandler.OnShutDown("fake");
        Assert.Equal((false, 1, false), (server.Connected, lost, fake.Disconnected));

        Assert.True(server.Connect(out string error), error);
        server.Disconnect();
        Assert.Equal((false, 2, true), (server.Connected, lost, fake.Disconnected));
    }

    [Fact]
    public void CountsLocalhostTheMachineNameAndLoopbackAddressesAsLocal()
    {
        foreach (string address in new[] { "LocalHost", Environment.MachineName, IPAddress.Loopback.ToString() })
            Assert.True(new qualeliaPdaServer(address).IsLocalHost(), address);
        Assert.False(new qualeliaPdaServer("pda.example").IsLocalHost());
    }
}
