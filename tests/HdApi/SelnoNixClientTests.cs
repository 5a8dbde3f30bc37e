using System.Net;
using System.Net.Http.Headers;
using Google.Protobuf;
using Grpc.Net.Client;
using selnoNix.V1;

namespace beldaLor.Tests.HdApi;

public class SelnoNixClientTests
{
    /// <summary>
    /// Answers one unary gRPC call in memory: reads the framed request, hands it to the reply
    /// function and frames what that returns, with grpc-status 0 in the trailers.
    /// </summary>
    private sealed class OneCallHandler(Func<string, byte[], IMessage> reply) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken token)
        {
            byte[] frame = await request.Content!.ReadAsByteArrayAsync(token);
            byte[] body = reply(request.RequestUri!.AbsolutePath, frame[5..]).ToByteArray();
            byte[] answer = new byte[5 + body.Length];
            answer[1] = (byte)(body.Length >> 24); answer[2] = (byte)(body.Length >> 16);
            answer[3] = (byte)(body.Length >> 8); answer[4] = (byte)body.Length;
            body.CopyTo(answer, 5);
            var response = new HttpResponseMessage(HttpStatusCode.OK) { Version = request.Version, Content = new ByteArrayContent(answer) };
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("application/grpc");
            response.TrailingHeaders.Add("grpc-status", "0");
            return response;
        }
    }

    [Fact]
    public async Task ClientAsksTheSelnoNixServiceAndReadsTheStoreSchema()
    {
        string path = null;
        GetHdStoreSchemaRequest seen = null;
        var handler = new OneCallHandler((p, bytes) =>
        {
            path = p;
            seen = GetHdStoreSchemaRequest.Parser.ParseFrom(bytes);
            var root = new ChannelGroup { Name = "root", GroupType = GroupType.HdstoreTime };
            root.Channels.Add(new ChannelDefinition { ChannelId = "[0:1]", Name = "Speed", DataType = DataType.FloatValues, ChannelNumber = 1 });
            root.Events.Add(new EventDefinition { ChannelId = "[2:0]", EventType = EventType.Alarm, NumericFields = { new FieldDefinition { Name = "Level" } } });
            return new GetHdStoreSchemaResponse { RootGroup = root };
        });
        using var channel = GrpcChannel.ForAddress("http://localhost", new GrpcChannelOptions { HttpHandler = handler });
        var client = new HdApiService.HdApiServiceClient(channel);

        GetHdStoreSchemaResponse schema = await client.GetHdStoreSchemaAsync(
            new GetHdStoreSchemaRequest { HdStoreName = "Store1", SortBy = SortByType.SortByLogicalGroup, InfoFields = true });

        Assert.Equal("/selnoNix.v1.HdApiService/GetHdStoreSchema", path);
        Assert.Equal(("Store1", SortByType.SortByLogicalGroup, true), (seen.HdStoreName, seen.SortBy, seen.InfoFields));
        Assert.Equal("Speed", schema.RootGroup.Channels.Single().Name);
        Assert.Equal(DataType.FloatValues, schema.RootGroup.Channels[0].DataType);
        Assert.Equal("Level", schema.RootGroup.Events.Single().NumericFields.Single().Name);
    }

    [Fact]
    public void MessagesBindToTheEmbeddedDescriptorByPosition()
    {
        var period = new TimePeriodData { Id = 7, StartTime = 100, Name = "Batch", DataMissing = true };
        period.DoubleFields.Add(new NumericField { Name = "Temp", Value = 21.5, IsData = true });
        period.DigitalFields.Add(new DigitalField { Name = "Ok", Value = true });
        var ack = new EventAcknowledgement { Acknowledged = AckType.Pending, AcknowledgeQualeliaHdserverUser = "op" };

        // JSON goes through the descriptor's fields, so a message bound to the wrong descriptor entry fails here.
        Assert.Equal(period, TimePeriodData.Parser.ParseJson(JsonFormatter.Default.Format(period)));
        Assert.Equal(ack, EventAcknowledgement.Parser.ParseJson(JsonFormatter.Default.Format(ack)));
        Assert.Same(SelnoNixReflection.Descriptor.MessageTypes[12], Event.Descriptor);
        Assert.Equal("HdApiService", SelnoNixReflection.Descriptor.Services.Single().Name);
    }
}
