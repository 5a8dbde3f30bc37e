using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using beldaLor.Application.GraphQL.Computations;
using beldaLor.Tests.Web;
using HotChocolate.Subscriptions;
using Microsoft.Extensions.DependencyInjection;

namespace beldaLor.Tests.GraphQL;

public class SubscriptionTests
{
    [Fact]
    public async Task ComputedDeliversOverWebSocketWhatIsSentForItsCacheKeyWithTheLicenseState()
    {
        await using BackEndHost host = await GraphQlClient.StartWithDatabaseAsync();
        using var socket = new ClientWebSocket();
        socket.Options.AddSubProtocol("graphql-transport-ws");
        await socket.ConnectAsync(new Uri(new Uri(host.Client.BaseAddress, "/graphql").ToString().Replace("http://", "ws://")), CancellationToken.None);
        await SendAsync(socket, new { type = "connection_init" });
        Assert.Equal("connection_ack", (await ReceiveAsync(socket)).GetProperty("type").GetString());
        await SendAsync(socket, new { id = "1", type = "subscribe", payload = new { query = "subscription { computed(cacheKey: \"tile-1\") { guid licenseState { tileState } } }" } });

        // The subscription is set up after the subscribe message arrives: send until it answers.
        var sender = host.App.Services.GetRequiredService<ITopicEventSender>();
        var other = new ComputeResponse();
        var computed = new ComputeResponse();
        Task<JsonElement> received = ReceiveAsync(socket);
        for (int attempt = 0; attempt < 50 && !received.IsCompleted; attempt++)
        {
            await sender.SendAsync("tile-2", other);
            await sender.SendAsync("tile-1", computed);
            await Task.WhenAny(received, Task.Delay(200));
        }
        JsonElement next = await received;

        Assert.Equal("next", next.GetProperty("type").GetString());
        JsonElement response = next.GetProperty("payload").GetProperty("data").GetProperty("computed");
        Assert.Equal(computed.Guid, response.GetProperty("guid").GetGuid());
        Assert.Equal("NOT_ENOUGH_LICENSES", response.GetProperty("licenseState").GetProperty("tileState").GetString());
    }

    private static Task SendAsync(ClientWebSocket socket, object message) =>
        socket.SendAsync(JsonSerializer.SerializeToUtf8Bytes(message), WebSocketMessageType.Text, true, CancellationToken.None);

    private static async Task<JsonElement> ReceiveAsync(ClientWebSocket socket)
    {
        var buffer = new byte[64 * 1024];
        WebSocketReceiveResult result = await socket.ReceiveAsync(buffer, new CancellationTokenSource(TimeSpan.FromSeconds(20)).Token);
        return JsonDocument.Parse(Encoding.UTF8.GetString(buffer, 0, result.Count)).RootElement;
    }
}
