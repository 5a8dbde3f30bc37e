using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using qualelia;
using qualelia.IoConfiguration;
using qualelia.Server.Archiver;

namespace beldaLor.Tests.Client;

/// <summary>
/// A PDA acquisition server for the tests, published over .NET Remoting on a free local TCP port at
/// the URI the client dials. It answers the calls a client makes (connect with a password, the IO
/// configuration, one data provider that accepts the signals its configuration holds) and records
/// them; other calls are unsupported. The client dials it over TCP; in this one process the callback
/// objects it hands over arrive as themselves, so the calls on them are synchronous. Each Start
/// publishes a new server in place of the last, so the tests that use it run one at a time.
/// </summary>
public sealed class FakePdaServer : MarshalByRefObject, IPdaServer2, IPdaServerManager, IIoManager, IIoDataProvider
{
    public static readonly int Port = Listen();
    private static FakePdaServer published;

    public readonly List<string[]> Logins = new List<string[]>();
    public readonly List<SignalRequest[]> Requests = new List<SignalRequest[]>();
    public IIoDataEventHandler DataHandler;
    public IPdaServerManagerEventHandler EventHandler;
    public bool Disconnected;
    private readonly CIoConfig config;
    private readonly string password;
    private int requestId;

    private FakePdaServer(CIoConfig config, string password)
    {
        this.config = config;
        this.password = password;
    }

    /// <summary>A null password lets every login in.</summary>
    public static FakePdaServer Start(string password, params CSignal[] signals)
    {
        var module = new CModule("module", 1, 0, 0, signals.Where(s => !s.Digital).ToArray(), signals.Where(s => s.Digital).ToArray());
        var server = new FakePdaServer(new CIoConfig(new[] { module }, new CGroup[0], new CGlobalTechnostringConfig()), password);
        if (published != null)
            RemotingServices.Disconnect(published);
        RemotingServices.Marshal(server, "qualeliaPdaServer");
        published = server;
        return server;
    }

    public static string ConnectionString(string credentials) => $"Server=localhost;Port={Port};{credentials}";

    /// <summary>The id of the last request set the client was given.</summary>
    public int RequestId => requestId;

    /// <summary>Sends one block laid out for request set requestId: one packed buffer per accepted request.</summary>
    public void Send(int requestId, DateTime begin, TimeSpan length, params byte[][] data)
    {
        DataHandler.OnNewIoData("fake", new IoDataMessage { requestId = requestId, data = data, timeRange = new TimeRange(begin.Ticks, length) });
    }

    /// <summary>A signal of module 1; "[1:n]" is analog, "[1.n]" digital.</summary>
    public static CSignal Signal(string id, string name, bool valid = true)
    {
        SignalId signalId = SignalId.Parse(id);
        return new CSignal(signalId, name, "", signalId.Digital, 1, valid, false, "", "");
    }

    /// <summary>A local port that nothing listens on.</summary>
    public static int ClosedPort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public static byte[] Pack<T>(params T[] runs) where T : struct
    {
        int size = Marshal.SizeOf(typeof(T));
        var bytes = new byte[runs.Length * size];
        var handle = GCHandle.Alloc(runs, GCHandleType.Pinned);
        Marshal.Copy(handle.AddrOfPinnedObject(), bytes, 0, bytes.Length);
        handle.Free();
        return bytes;
    }

    private static int Listen()
    {
        // Full: the client hands its callback object to Connect, which a server must accept.
        var formatter = new BinaryServerFormatterSinkProvider { TypeFilterLevel = System.Runtime.Serialization.Formatters.TypeFilterLevel.Full };
        var channel = new TcpChannel(new Hashtable { ["name"] = "fakePdaServer", ["port"] = 0 }, null, formatter);
        ChannelServices.RegisterChannel(channel, false);
        return new Uri(((ChannelDataStore)channel.ChannelData).ChannelUris[0]).Port;
    }

    public override object InitializeLifetimeService() => null;

    public IPdaServerManager Connect(IKeepAlive keepAlive, ref string clientName, bool liteMode, int version, string userName, string password)
    {
        Logins.Add(new[] { userName, password });
        if (this.password != null && password != this.password)
            throw new QualeliaLoginException("wrong password");
        return this;
    }

    public void Disconnect() => Disconnected = true;
    public bool IsRunning() => true;
    public string ServerName => "fake";
    public IIoManager GetIoManager() => this;
    public void Advise(IPdaServerManagerEventHandler eventHandler, PdaServerManagerEventFlag flag) => EventHandler = eventHandler;
    public void Unadvise(IPdaServerManagerEventHandler eventHandler, PdaServerManagerEventFlag flag) { }

    public CIoConfig IoConfiguration => config;
    public IIoDataProvider CreateIoDataProvider(TimeSpan updateTime) => this;
    public void DeleteIoDataProvider() { }
    public void Advise(IIoManagerEventHandler eventHandler, IoManagerEventFlag flag) { }
    public void Unadvise(IIoManagerEventHandler eventHandler, IoManagerEventFlag flag) { }

    public int AddChannels(ref SignalRequest[] requests)
    {
        foreach (var request in requests)
            request.valid = config.Modules.SelectMany(m => m.Analog.Concat(m.Digital)).Any(s => s.Id.Equals(request.signalId));
        Requests.Add(requests);
        return ++requestId;
    }

    public void Clear() { }
    public void Advise(IIoDataEventHandler eventHandler) => DataHandler = eventHandler;
    public void Unadvise(IIoDataEventHandler eventHandler) => DataHandler = null;

    IPdaServerManager IPdaServer.Connect(IKeepAlive keepAlive, ref string clientName, bool liteMode, int version) => throw new NotSupportedException();
    bool IPdaServerManager.Connected => throw new NotSupportedException();
    bool IPdaServerManager.Start(IValidateCallback callback) => throw new NotSupportedException();
    void IPdaServerManager.Stop() => throw new NotSupportedException();
    PdaServerVersionInfo IPdaServerManager.GetVersionInfo() => throw new NotSupportedException();
    ClientInfo[] IPdaServerManager.GetClientInfos() => throw new NotSupportedException();
    int IPdaServerManager.LicensedSignals => throw new NotSupportedException();
    LicenseInfo IPdaServerManager.GetLicenseInfo() => throw new NotSupportedException();
    IArchiver IPdaServerManager.GetArchiver() => throw new NotSupportedException();
    qualeliaEventCollection IPdaServerManager.GetEventHistory() => throw new NotSupportedException();
    void IPdaServerManager.ClearEventHistory() => throw new NotSupportedException();
    bool IPdaServerManager.IsPasswordProtected() => throw new NotSupportedException();
    bool IPdaServerManager.CheckPassword(string password) => throw new NotSupportedException();
    bool IPdaServerManager.SetNewPassword(string oldPassword, string newPassword) => throw new NotSupportedException();
    void IPdaServerManager.DoDebug(object state) => throw new NotSupportedException();
    IAcqIoConfig IIoManager.GetAcqIoConfig() => throw new NotSupportedException();
    bool IIoManager.SetNewIOConfiguration(ref IAcqIoConfig newConfig, IValidateCallback callback) => throw new NotSupportedException();
    bool IIoManager.ValidateIOConfiguration(ref IAcqIoConfig newConfig, bool bLoading, IValidateCallback callback) => throw new NotSupportedException();
    IAcqIoConfig IIoManager.AutoDetectIOConfiguration() => throw new NotSupportedException();
    void IIoManager.AutoDetectOnInterface(ref IAcqIoConfig config, int itfId) => throw new NotSupportedException();
    IDiagnoseProvider IIoManager.CreateDiagnoseProvider() => throw new NotSupportedException();
    void IIoManager.DeleteDiagnoseProvider() => throw new NotSupportedException();
    IInspectraDataProvider IIoManager.CreateInspectraDataProvider() => throw new NotSupportedException();
    void IIoManager.DeleteInspectraDataProvider() => throw new NotSupportedException();
    IInspectraCalculationInformationProvider IIoManager.CreateInspectraCalculationInformationProvider() => throw new NotSupportedException();
    void IIoManager.DeleteInspectraCalculationInformationProvider() => throw new NotSupportedException();
    IPQUInformationProvider IIoManager.CreatePQUInformationProvider() => throw new NotSupportedException();
    void IIoManager.DeletePQUInformationProvider() => throw new NotSupportedException();
    IOPCDiagnoseProvider IIoManager.CreateOPCDiagnoseProvider() => throw new NotSupportedException();
    void IIoManager.DeleteOPCDiagnoseProvider() => throw new NotSupportedException();
    CGlobalTechnostringConfig IIoManager.TechnostringConfiguration => throw new NotSupportedException();
    CTechnostringStatus IIoManager.GetTechnostringStatus(int id) => throw new NotSupportedException();
    ITechnostringDiagnoseProvider IIoManager.CreateTechnostringDiagnoseProvider() => throw new NotSupportedException();
    void IIoManager.DeleteTechnostringDiagnoseProvider() => throw new NotSupportedException();
    TimeSpan IIoDataProvider.UpdateTime => throw new NotSupportedException();
    int IIoDataProvider.RemoveChannels(SignalRequest[] requests) => throw new NotSupportedException();
}

[CollectionDefinition("fake PDA server", DisableParallelization = true)]
public class FakePdaServerCollection
{
}
