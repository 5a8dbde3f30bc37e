/*
 * Keeps one PdaConnection per data source id. Each connection is opened lazily from the source's
 * connection string and disposed once no connection id holds any subscribed signal. Subscribe and
 * GetSignals both go through the lazy lookup. GetSignals and OnClientDisconnect then check whether
 * the connection is idle and remove it.
 */
using beldaLor.Database.Entities;
using qualelia.Client;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace beldaLor.PdaStreamingClient
{
    public class StreamingManager : IStreamingManager
    {
        private readonly Dictionary<int, PdaConnection> _pdaRegistry = new Dictionary<int, PdaConnection>();

        public void OnClientDisconnect(string connectionId)
        {
            // ToList snapshots the matches because RemovePdaConnection deletes registry entries
            // inside the loop, which would otherwise invalidate the enumerator.
            foreach (var pdaConnection in _pdaRegistry.Where(y => y.Value.IsUserRegistered(connectionId)).ToList())
            {
                pdaConnection.Value.RemoveUserRegistration(connectionId);
                if (pdaConnection.Value.HasNoActiveUsersOrSignals())
                {
                    RemovePdaConnection(pdaConnection.Key);
                }

            }
        }

        public List<PdaSignal> GetSignals(DataSource dataSource)
        {
            PdaConnection connection = GetExistingOrCreateNewPdaConnection(dataSource);
            List<PdaSignal> signals = connection.GetSignals();

            // A connection opened only to list signals is closed again here unless it already
            // serves subscribers.
            if (connection.HasNoActiveUsersOrSignals())
            {
                RemovePdaConnection(dataSource.Id);
            }

            return signals;
        }

        /// <summary>
        /// Unknown ids are ignored; otherwise the server is disconnected before the entry is
        /// removed.
        /// </summary>
        private void RemovePdaConnection(int dataSourceId)
        {
            if (!_pdaRegistry.TryGetValue(dataSourceId, out var connection))
            {
                return;
            }

            connection.Dispose();
            _pdaRegistry.Remove(dataSourceId);
        }

        public void Subscribe(string connectionId, IStreamingClient caller, DataSource dataSource, List<string> signals)
        {
            PdaConnection connection = GetExistingOrCreateNewPdaConnection(dataSource);

            connection.SubscribeSignals(connectionId, caller, signals);
        }

        private PdaConnection GetExistingOrCreateNewPdaConnection(DataSource dataSource)
        {
            if (_pdaRegistry.TryGetValue(dataSource.Id, out var connection))
            {
                return connection;
            }

            // The connection string is parsed as key/value pairs. Server is required, and Port is
            // optional but must parse as an int. Credentials are used only when both User and Pass
            // are present.
            DbConnectionStringBuilder dbConnectionString = new DbConnectionStringBuilder {ConnectionString = dataSource.ConnectionString};

            qualeliaPdaServer qualeliaPdaServer;
            if (dbConnectionString.ContainsKey("Port"))
            {
                qualeliaPdaServer = new qualeliaPdaServer(dbConnectionString["Server"].ToString(), int.Parse(dbConnectionString["Port"].ToString()));
            }
            else
            { 
                qualeliaPdaServer = new qualeliaPdaServer(dbConnectionString["Server"].ToString());
            }

            // connect
            string errorMsg;
            if (dbConnectionString.ContainsKey("User") && dbConnectionString.ContainsKey("Pass"))
            {
                qualeliaPdaServer.Connect(dbConnectionString["User"].ToString(), dbConnectionString["Pass"].ToString(), out errorMsg);
            }
            else
            {
                qualeliaPdaServer.Connect(out errorMsg);
            }
            // A non-empty error message means failure; the throw happens before registration, so
            // no entry is left for this id.
            if (!string.IsNullOrEmpty(errorMsg))
            {
                throw new Exception($"Error connecting to Pda Server (Address: {dbConnectionString["Server"]}");
            }


            connection = new PdaConnection(qualeliaPdaServer);
            _pdaRegistry.Add(dataSource.Id, connection);

            return connection;
        }
    }
}
