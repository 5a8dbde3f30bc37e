using System.Net;
using System.Net.Sockets;
using Google.Protobuf;
using Grpc.Core;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Server.Kestrel.Core;
using qualelia.Computations.Grpc.Utils;
using selnoNix.V1;

namespace beldaLor.Tests.HdApi;

public class GrpcChannelFactoryTests
{
    /// <summary>
    /// A loopback HTTP/2 server that answers GetHdStores with as many stores as asked for, the
    /// way a gRPC server frames them, and keeps the user agent it was sent.
    /// </summary>
    private sealed class StoreServer : IAsyncDisposable
    {
        private readonly WebApplication _app;
        public string Address { get; }
        public string UserAgent { get; private set; }

        private StoreServer(WebApplication app, string address) { _app = app; Address = address; }

        public static async Task<StoreServer> StartAsync()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var builder = WebApplication.CreateSlimBuilder();
            builder.WebHost.ConfigureKestrel(k => k.Listen(IPAddress.Loopback, port, o => o.Protocols = HttpProtocols.Http2));
            var app = builder.Build();
            var server = new StoreServer(app, $"127.0.0.1:{port}");
            app.MapPost("/selnoNix.v1.HdApiService/GetHdStores", async context =>
            {
                server.UserAgent = context.Request.Headers.UserAgent.ToString();
                var frame = new MemoryStream();
                await context.Request.Body.CopyToAsync(frame);
                var request = GetHdStoresRequest.Parser.ParseFrom(frame.ToArray()[5..]);
                var response = new GetHdStoresResponse();
                int count = request.IncludeDiagnosticStores ? 50 : 1;
                for (int i = 0; i < count; i++)
                    response.HdStores.Add(new HdStore { HdStoreName = "Store" + i, HdStoreType = HdStoreType.Time });
                byte[] body = response.ToByteArray();
                context.Response.ContentType = "application/grpc";
                await context.Response.Body.WriteAsync(new byte[] { 0, (byte)(body.Length >> 24), (byte)(body.Length >> 16), (byte)(body.Length >> 8), (byte)body.Length });
                await context.Response.Body.WriteAsync(body);
                context.Response.AppendTrailer("grpc-status", "0");
            });
            await app.StartAsync();
            return server;
        }

        public async ValueTask DisposeAsync() => await _app.DisposeAsync();
    }

    [Fact]
    public async Task FactoryChannelCarriesTheOptionsToTheServer()
    {
        await using StoreServer server = await StoreServer.StartAsync();
        var target = new GrpcChannelTarget { ServerAddress = server.Address };
        using var factory = new GrpcChannelFactory(target, new GrpcChannelOptions { PrimaryUserAgent = "beldaLor/2", MaxReceiveMessageLength = 200 });
        var client = new HdApiService.HdApiServiceClient(factory.Channel);

        GetHdStoresResponse one = await client.GetHdStoresAsync(new GetHdStoresRequest());
        var tooLarge = await Assert.ThrowsAsync<RpcException>(() => client.GetHdStoresAsync(new GetHdStoresRequest { IncludeDiagnosticStores = true }).ResponseAsync);

        Assert.Equal("Store0", one.HdStores.Single().HdStoreName);
        Assert.StartsWith("beldaLor/2 grpc-dotnet/", server.UserAgent);
        Assert.Equal(StatusCode.ResourceExhausted, tooLarge.StatusCode);
        Assert.Same(factory.Channel, factory.Channel);
    }

    [Fact]
    public void CollectionKeepsOneFactoryPerEqualTargetAndDisposesItsChannels()
    {
        var collection = new GrpcChannelFactoryCollection(new GrpcChannelOptions { MaxReceiveMessageLength = -1 });
        GrpcChannelFactory first = collection.GetFactory(new GrpcChannelTarget { ServerAddress = "localhost:9" });
        GrpcChannelFactory same = collection.GetFactory(new GrpcChannelTarget { ServerAddress = "localhost:9" });
        GrpcChannelFactory other = collection.GetFactory(new GrpcChannelTarget { ServerAddress = "localhost:9", RootCertificates = "-----BEGIN CERTIFICATE-----" });
        var channel = first.Channel;

        collection.Dispose();

        Assert.Same(first, same);
        Assert.NotSame(first, other);
        Assert.Equal(("http://localhost:9", "https://localhost:9"), (first.Target.Address, other.Target.Address));
        Assert.NotSame(channel, first.Channel);
    }
}
