/*
 * Client-side handle for one remote PDA server reached over GenuineChannels. Connect builds a gtcp
 * URI and obtains an IPdaServer2 proxy. It then calls the server's Connect with a nested callback
 * object, which receives start, stop, shutdown, configuration, technostring and data
 * notifications. Connect also registers with qualeliaPdaConnectionManager, subscribes to events
 * and starts the data provider if the server is already running. Disconnect undoes this, and skips
 * the remote calls when the connection is already gone. Interlocked flags keep Connect calls from
 * overlapping with each other, and likewise Disconnect calls. As ISponsor the object keeps the
 * callback's lease alive only while connected.
 */
namespace qualelia.Client
{
    using System;
    using System.Net;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting;
    using Belikov.GenuineChannels.DotNetRemotingLayer;
    using Belikov.GenuineChannels;
    using System.Security.Cryptography.X509Certificates;
    using System.Threading;
    using Belikov.GenuineChannels.TransportContext;
    using qualelia.Utility;

    public class qualeliaPdaServer : ISponsor
    {
        public string Address;
        public int Port;
        protected static readonly TimeSpan LongInvocationTime = TimeSpan.FromSeconds(150);
        /// <summary>
        /// Computed once when the type is initialized. It is sent with every Connect call.
        /// </summary>
        public static readonly int ClientVersion = CreateClientVersion();
        /// <summary>
        /// Replaced in Connect, and AddServer may overwrite it with the GUID already tagged on the
        /// host.
        /// </summary>
        protected Guid guid = Guid.NewGuid();

        protected string servername;
        protected string clientname;
        protected bool connected;
        /// <summary>
        /// Assigned only when Connect or Disconnect finishes, so it does not show the intermediate
        /// states that connected passes through.
        /// </summary>
        protected bool connectedThreadSafe;
        protected int isConnecting;
        protected int isDisconnecting;
        protected IPdaServerManager serverManager;
        private IIoManager ioManager;
        internal qualeliaPdaServerConnection connection;
        
        protected qualelia.IoConfiguration.CIoConfig ioconfig;
        private ServerInitiatedEventHandler startEvent;
        private ServerInitiatedEventHandler stopEvent;
        private IoConfigChangedHandler ioConfigChangedEvent;
        private TechnostringReceivedHandler technostringReceivedEvent;

        private qualeliaPdaDataProvider dataProvider;

        /// <summary>
        /// Passed to the server as the callback target. Because it is a MarshalByRefObject, server
        /// notifications arrive through the channel and are forwarded to the owning server.
        /// </summary>
        internal class qualeliaPdaServerConnection : MarshalByRefObject, IKeepAlive, IPdaServerManagerEventHandler, IIoManagerEventHandler, IIoDataEventHandler
        {
            protected qualeliaPdaServer server;

            public qualeliaPdaServerConnection(qualeliaPdaServer server)
            {
                this.server = server;
            }

            public override object InitializeLifetimeService()
            {

                ILease lease = base.InitializeLifetimeService() as ILease;

                // Lease times are set only while the lease is still Initial. The owning server is
                // registered as sponsor, so its Renewal decides whether the lease is extended.
                if (lease.CurrentState == LeaseState.Initial)
                {
                    lease.InitialLeaseTime = TimeSpan.FromSeconds(100);
                    lease.RenewOnCallTime = TimeSpan.FromSeconds(100);
                    lease.SponsorshipTimeout = TimeSpan.FromSeconds(30);

                    lease.Register(server);
                }

                return lease;
            }
            public bool IsAlive()
            {
                return true;
            }
            /// <summary>
            /// A server shutdown is handled as a lost connection, so no remote unsubscribe or
            /// disconnect calls are attempted.
            /// </summary>
            public void OnShutDown(string serverName)
            {
                server.Disconnect(true);
            }
            public void OnStart(string serverName, string initiator)
            {
                // Internal state such as the configuration and the data provider is updated before
                // subscribers are told.
                server.OnStart();
                if (server.startEvent != null)
                    EventInvoker.Invoke(server.startEvent, serverName, initiator);
            }
            public void OnStop(string serverName, string initiator)
            {
                server.OnStop();
                if (server.stopEvent != null)
                    EventInvoker.Invoke(server.stopEvent, serverName, initiator);
            }
            public void OnMessageLogged(string serverName, MessageLoggedEventArgs e)
            {
            }
            public void OnAutoRestartStatusChanged(string serverName, int serverStatus)
            {
            }
            public void OnIoConfigChanged(string serverName, string initiator, qualelia.IoConfiguration.CIoConfig newConfig)
            {
                // The cached configuration is replaced before handlers run, so IoConfig already
                // returns newConfig inside them.
                server.OnIoConfigChanged(newConfig);
                if (server.ioConfigChangedEvent != null)
                    EventInvoker.Invoke(server.ioConfigChangedEvent, serverName, initiator, newConfig);
            }
            public void OnTechnostringReceived(string serverName, int id, string techno)
            {
                if (server.technostringReceivedEvent != null)
                    server.technostringReceivedEvent(serverName, id, techno);
            }
            public void OnNewIoData(string serverName, IoDataMessage newData)
            {
                // The data provider drops messages whose request id is not its current one.
                server.dataProvider.OnNewData(newData);
            }
        
        }

        /// <summary>
        /// Defaults to port 9170.
        /// </summary>
        public qualeliaPdaServer(string address):this(address, 9170)
        { 
        }

        
        public qualeliaPdaServer(string address, int portNr)
        {
            // Safe to call on every construction because SetupRemoting returns early after the
            // first registration.
            qualeliaPdaConnectionManager.SetupRemoting();
            Address = address;
            Port = portNr;
            dataProvider = new qualeliaPdaDataProvider();
        }

        static int CreateClientVersion()
        {
            Version version = typeof(IPdaServer).Assembly.GetName().Version;
            // Unary minus applies to Major only. Version 3.2.15 gives -3000000 + 2000 + 15 =
            // -2997985.
            return -version.Major * 1000000 + version.Minor * 1000 + version.Build;
        }

        public Guid GUID
        {
            get { return guid; }
            set { guid = value; }
        }


        public bool Connect(out string errorMessage)
        {
            return Connect("", "", out errorMessage);
        }

        public bool Connect(string userName, string password, out string errorMessage)
        {
            errorMessage = null;
            // An already connected server returns true with no error message.
            if (connected)
            {
                return true;
            }

            if (string.IsNullOrEmpty(Address))
            {
                return false;
            }

            // Exchange returns the previous value, so nonzero means another Connect is running.
            // That caller gets the current connected state instead of waiting.
            if (Interlocked.Exchange(ref isConnecting, 1) != 0)
            {
                errorMessage = string.Format("There is already another thread trying to connect to {0}", Address);
                return connected;
            }

            string uri;

            // Local addresses are replaced by "localhost" in the URI.
            if (IsLocalHost())
            {
                uri = string.Format("gtcp://localhost:{0}/qualeliaPdaServer", Port);
            }
            else
            {
                uri = string.Format("gtcp://{0}:{1}/qualeliaPdaServer", Address, Port);
            }

            IPdaServer2 server = null;

            try
            {
                server = Activator.GetObject(typeof(IPdaServer2), uri) as IPdaServer2;
                // Passed by ref to the server's Connect, which may return a different name.
                clientname = Environment.MachineName + "\\\\Sample IxveVia";
                //Send the client's version to the current server (compatible or not).

                connection = new qualeliaPdaServerConnection(this);

                try
                {
                    serverManager = server.Connect(connection, ref clientname, false, ClientVersion, userName, password);
                }
                catch (QualeliaLoginException)
                {
                    serverManager = null;
                    errorMessage = "Login failed";
                    return false;
                }
                servername = serverManager.ServerName;
                // A fresh GUID is made per connection before AddServer, which keeps it only if
                // this is the first server on the host.
                guid = Guid.NewGuid();
                // Registration happens before the subscriptions so that a closed-connection event
                // arriving later can find this server.
                qualeliaPdaConnectionManager.AddServer(this, serverManager as MarshalByRefObject);
                connected = true;
                ioManager = serverManager.GetIoManager();
                ioconfig = ioManager.IoConfiguration;
                Subscribe();
                // If the server is already running, the provider is started now. Otherwise the
                // OnStart callback starts it later.
                if (serverManager.IsRunning())
                {
                    dataProvider.OnServerStart(ioManager, connection);
                }
                OnConnectionEstablished(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                // Any failure resets the connection fields so a later Connect starts from scratch.
                // The exception's message is returned to the caller.
                serverManager = null;
                ioManager = null;
                ioconfig = null;
                connection = null;
                connected = false;
                errorMessage = ex.Message;
            }
            finally
            {
                // Also runs on the login-failure return, so the connect flag is always released.
                isConnecting = 0;
                connectedThreadSafe = connected;
            }
            return connected;
        }

        public void Disconnect()
        {
            Disconnect(false);
        }

        internal void Disconnect(bool connectionlost)
        {
            // Only a connected server is disconnected, and a second concurrent call returns at
            // once.
            if (!connected)
                return;
            if (Interlocked.Exchange(ref isDisconnecting, 1) != 0)
                return;

            // After a lost connection the provider only drops its reference. Otherwise the remote
            // provider is cleared and deleted.
            if (connectionlost)
                dataProvider.OnConnectionLost();
            else
                dataProvider.OnServerStop(ioManager, connection);
            if (!connectionlost)
            {
                try
                {
                    Unsubscribe();
                    serverManager.Disconnect();
                }
                catch (Exception) { ;}
            }
            // Captured before serverManager is nulled, because RemoveServer needs it to release
            // the host.
            MarshalByRefObject mbr = serverManager as MarshalByRefObject;
            connected = false;
            serverManager = null;
            ioManager = null;


            // Unregistering the sponsor stops this object from renewing the callback's lease.
            ILease lease = connection.GetLifetimeService() as ILease;
            if (lease != null)
            {
                lease.Unregister(this);
            }
            connection = null;

            // Subscribers are told before the server is removed from the host's list.
            OnConnectionLost(this, EventArgs.Empty);
            qualeliaPdaConnectionManager.RemoveServer(this, mbr, connectionlost);

            isDisconnecting = 0;
            connectedThreadSafe = connected;
        }

        public event EventHandler ConnectionLost;

        protected void OnConnectionLost(object sender, EventArgs e)
        {
            if (ConnectionLost != null)
                ConnectionLost(sender, e);
        }


        public event EventHandler ConnectionEstablished;
        protected void OnConnectionEstablished(object sender, EventArgs e)
        {
            if (ConnectionEstablished != null)
                EventInvoker.Invoke(ConnectionEstablished, sender, e);
        }

        protected void HandleException(OperationException ex)
        {
        }
        /// <summary>
        /// A remoting failure is treated as a lost connection, so no further remote calls are made.
        /// </summary>
        protected void HandleException(RemotingException ex)
        {
            Disconnect(true);
        }


        public bool Connected
        {
            get { return connected; }
        }

        public bool ConnectedThreadSafe
        {
            get { return connectedThreadSafe; }
        }

        public string ServerName
        {
            get { return servername; }
        }

        public string ClientName
        {
            get { return clientname; }
        }

        public bool IsLocalHost()
        {
            // Check if ipAddress matches any of the host's known IP address or matches if hostname is "localhost" (not case sensitive).
            try
            {
                IPAddress parsedAddress;
                // Numeric addresses are checked against loopback and against
                // Dns.GetHostAddresses(string.Empty), which returns the local machine's addresses.
                // Host names are compared case-insensitively. Any exception makes the result
                // false.
                if (IPAddress.TryParse(Address, out parsedAddress))
                {
                    // first IP parsed, now check address
                    // returns true for 127.x.x.x, however this is not so trivial in IPv6
                    if (IPAddress.IsLoopback(parsedAddress))
                        return true;

                    IPAddress[] hostIPs = Dns.GetHostAddresses(string.Empty);
                    for (int i = 0; i < hostIPs.Length; i++)
                        if (parsedAddress.Equals(hostIPs[i]))
                            return true;
                }
                else
                {
                    // not IP, check text
                    if (string.Compare(Address, "localhost", true) == 0)
                        return true;
                    if (string.Compare(Address, Environment.MachineName, true) == 0)
                        return true;
                }
            }
            catch (Exception)
            { ;}

            return false;
        }

        public IoConfiguration.CIoConfig IoConfig
        {
            get
            {
                return ioconfig;
            }
        }

        internal void OnIoConfigChanged(qualelia.IoConfiguration.CIoConfig newConfig)
        {
            ioconfig = newConfig;
        }


        // This method answers the lease renewal requests
        public TimeSpan Renewal(ILease lease)
        {
            // Connection is established, so everything is OK
            if (this.connected)
                return lease.InitialLeaseTime;

            // Connection is lost - the times are exhausted.
            return TimeSpan.FromSeconds(0);
        }

        public event ServerInitiatedEventHandler StartEvent
        {
            add { startEvent += value; }
            remove { startEvent -= value; }
        }

        public event ServerInitiatedEventHandler StopEvent
        {
            add { stopEvent += value; }
            remove { stopEvent -= value; }
        }

        public event IoConfigChangedHandler IoConfigChangedEvent
        {
            add { ioConfigChangedEvent += value; }
            remove { ioConfigChangedEvent -= value; }
        }

        public event TechnostringReceivedHandler TechnostringReceivedEvent
        {
            add 
            {
                // The server is advised only when the first handler is added while connected.
                // Handlers added before Connect are picked up by Subscribe. Removing the last
                // handler unadvises.
                if (technostringReceivedEvent == null && connected)
                    ioManager.Advise(connection, IoManagerEventFlag.TechnostringReceived);
                technostringReceivedEvent += value; 
            }
            remove 
            { 
                technostringReceivedEvent -= value;
                if (technostringReceivedEvent == null && connected)
                    ioManager.Unadvise(connection, IoManagerEventFlag.TechnostringReceived);
            }
        }
     
        /// <summary>
        /// Needs serverManager, ioManager and connection to be set, so Connect calls it only after
        /// obtaining the IO manager.
        /// </summary>
        protected void Subscribe()
        {
            PdaServerManagerEventFlag pdaFlag = 0;
            pdaFlag |= PdaServerManagerEventFlag.Start | PdaServerManagerEventFlag.Stop | PdaServerManagerEventFlag.Shutdown;
            pdaFlag |= PdaServerManagerEventFlag.MessageLogged;
            if (pdaFlag != 0)
                serverManager.Advise(connection, pdaFlag);

            IoManagerEventFlag flag = 0;
            flag |= IoManagerEventFlag.IoConfigChanged;
            if (technostringReceivedEvent != null)
                flag |= IoManagerEventFlag.TechnostringReceived;
            if (flag != 0)
                ioManager.Advise(connection, flag);
        }

        /// <summary>
        /// The flags are built the same way as in Subscribe, so what was advised is unadvised.
        /// </summary>
        public void Unsubscribe()
        {
            PdaServerManagerEventFlag pdaFlag = 0;
            pdaFlag |= PdaServerManagerEventFlag.Start | PdaServerManagerEventFlag.Stop | PdaServerManagerEventFlag.Shutdown;
            pdaFlag |= PdaServerManagerEventFlag.MessageLogged;
            if (pdaFlag != 0)
                serverManager.Unadvise(connection, pdaFlag);

            IoManagerEventFlag flag = 0;
            flag |= IoManagerEventFlag.IoConfigChanged;
            if (technostringReceivedEvent != null)
                flag |= IoManagerEventFlag.TechnostringReceived;
            if (flag != 0)
                ioManager.Unadvise(connection, flag);
        }

        internal void OnStart()
        {
            try
            {
                ioconfig = null;
                // The configuration is re-read on each start. A remoting failure disconnects the
                // server as lost.
                if (ioManager != null)
                    ioconfig = ioManager.IoConfiguration;
            }
            catch (OperationException ex)
            {
                HandleException(ex);
            }
            catch (RemotingException rEx)
            {
                HandleException(rEx);
            }
            dataProvider.OnServerStart(ioManager, connection);
        }

        internal void OnStop()
        {
            // Clears and deletes the remote provider and drops it. The request set is kept for the
            // next start.
            dataProvider.OnServerStop(ioManager, connection);
        }

        public qualeliaPdaDataProvider GetDataProvider()
        {
            return dataProvider;
        }
    }


    /// <summary>
    /// Signature of qualeliaPdaDataProvider.NewData, raised with the provider as sender.
    /// </summary>
    public delegate void NewDataEventHandler(object sender, NewDataEventArgs e);
}
