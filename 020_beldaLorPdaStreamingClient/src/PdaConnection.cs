/*
 * Wraps one connected PDA server and fans its live data out to subscribed connections.
 * Subscriptions are stored per connection id. After each change, the union of all subscribed
 * signals is requested from the server's data provider. Each NewData event is then split back into
 * per-user batches of timestamped samples. One lock guards the registrations and the
 * requested-signal array, and the event handler and the subscribe and remove paths all take it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using qualelia.Client;
using qualelia.IoConfiguration;

namespace beldaLor.PdaStreamingClient
{
    public class PdaConnection : IDisposable
    {
        private static readonly DateTime _unixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Union of all users' signals in request order; the handler assumes each NewData array
        /// sits at the same position as its signal here.
        /// </summary>
        private qualelia.SignalId[] _requestSignals;

        public qualeliaPdaServer QualeliaPdaServer { get; }
        private readonly Dictionary<string, UserRegistration> _userRegistrations = new Dictionary<string, UserRegistration>();
        /// <summary>
        /// Re-entered when SubscribeSignals and RemoveUserRegistration call
        /// UpdateSubscribedSignals, which Monitor allows on the same thread.
        /// </summary>
        private readonly object _signalLock = new object();

        public PdaConnection(qualeliaPdaServer qualeliaPdaServer)
        {
            this.QualeliaPdaServer = qualeliaPdaServer;
            this.QualeliaPdaServer.GetDataProvider().NewData += OnNewData;
        }

        private void OnNewData(object sender, NewDataEventArgs args)
        {
            lock (_signalLock)
            {
                // A count mismatch aborts the whole event with an exception before any user is
                // sent data.
                if (_requestSignals.Length != args.Data.Length)
                {
                    throw new Exception("Error, requested and received signals definitions differs");
                }

                foreach (var userRegistration in _userRegistrations)
                {
                    // Every subscribed signal is found, because the requested array is the union
                    // of all subscriptions.
                    List<int> signalIndices =
                        userRegistration.Value.SubscribedSignals.Select(y => Array.IndexOf(_requestSignals, y)).ToList();

                    // Sample spacing is the time range divided by the sample count. For example, a
                    // 1 s range (10,000,000 ticks) over 100 samples gives 100,000 ticks, which is
                    // 10 ms.
                    TimeSpan period = TimeSpan.FromTicks(args.Time.Range.Ticks / args.Data[0].Length);

                    // Begin is read as a tick count, treated as local time and converted to UTC,
                    // then expressed as ticks since the Unix epoch.
                    DateTime begin = new DateTime(args.Time.Begin).ToUniversalTime();
                    long time = begin.Subtract(_unixEpoch).Ticks;

                    List<StreamingData> toSend = new List<StreamingData>();
                    for (int i = 0; i < args.Data[0].Length; i++)
                    {
                        // Integer division by 10,000 ticks truncates the date to whole
                        // milliseconds.
                        StreamingData streamingData = new StreamingData {Date = time / TimeSpan.TicksPerMillisecond};

                        foreach (int signalIndex in signalIndices)
                        {
                            streamingData.Signals.Add(_requestSignals[signalIndex].ToString(), args.Data[signalIndex][i]);
                        }

                        toSend.Add(streamingData);
                        // The step is kept in ticks; only each sent date is truncated to whole
                        // milliseconds.
                        time += period.Ticks;
                    }

                    // Sending happens under the lock, so a slow client delays other users and
                    // subscription changes.
                    userRegistration.Value.Send(toSend);
                }
            }
        }

        public void SubscribeSignals(string connectionId, IStreamingClient caller, IEnumerable<string> signals)
        {
            lock (_signalLock)
            {
                UserRegistration user =  GetOrCreateUserRegistration(connectionId, caller);

                var parsedSignals = ParseSignals(signals);
                // Replaces, rather than extends, the connection's earlier subscription; strings
                // that fail to parse are dropped.
                user.SubscribedSignals = parsedSignals;

                UpdateSubscribedSignals();
            }
        }

        private void UpdateSubscribedSignals()
        {
            lock (_signalLock)
            {
                // Distinct makes a signal shared by several users be requested once.
                _requestSignals =
                    _userRegistrations.SelectMany(y => y.Value.SubscribedSignals)
                        .Distinct()
                        .ToArray();

                QualeliaPdaServer.GetDataProvider().RequestSignals(
                    _requestSignals.Select(y => new qualelia.SignalRequest(y)).ToArray());
            }
        }

        /// <summary>
        /// Lists valid analog channels first, then valid digital ones, naming each as id, a space
        /// and the name; subscriptions are not consulted.
        /// </summary>
        public List<PdaSignal> GetSignals()
        {
            return QualeliaPdaServer.IoConfig.Modules.SelectMany(y => y.Analog)
                .Where(y => y.Valid)
                .Select(y => new PdaSignal
                {
                    Id = y.Id.ToString(),
                    Name = y.Id + " " + y.Name,
                    IsDigital = false
                }).Concat(QualeliaPdaServer.IoConfig.Modules.SelectMany(y => y.Digital)
                .Where(y => y.Valid)
                .Select(y => new PdaSignal
                {
                    Id = y.Id.ToString(),
                    Name = y.Id + " " + y.Name,
                    IsDigital = true
                })).ToList();
        }

        public UserRegistration GetOrCreateUserRegistration(string connectionId, IStreamingClient caller)
        {
            lock (_signalLock)
            {
                if (_userRegistrations.TryGetValue(connectionId, out var userRegistration))
                {
                    return userRegistration;
                }

                userRegistration = new UserRegistration(caller);
                _userRegistrations.Add(connectionId, userRegistration);

                return userRegistration;
            }
        }

        public bool IsUserRegistered(string connectionId)
        {
            return _userRegistrations.ContainsKey(connectionId);
        }

        /// <summary>
        /// An unknown id returns without re-requesting; otherwise the request shrinks to what the
        /// remaining users need.
        /// </summary>
        public void RemoveUserRegistration(string connectionId)
        {
            lock (_signalLock)
            {
                if (!_userRegistrations.ContainsKey(connectionId))
                {
                    return;
                }

                _userRegistrations.Remove(connectionId);
                UpdateSubscribedSignals();
            }
        }

        private List<qualelia.SignalId> ParseSignals(IEnumerable<string> signals)
        {
            List<qualelia.SignalId> parsed = new List<qualelia.SignalId>();
            bool success = false;
            foreach (var signalString in signals)
            {
                qualelia.SignalId signal = qualelia.SignalId.Parse(signalString, out success, true);
                if (success)
                {
                    parsed.Add(signal);
                }
            }

            return parsed;
        }

        public void Dispose()
        {
            if (QualeliaPdaServer.Connected)
            {
                QualeliaPdaServer.Disconnect();
            }
        }

        /// <summary>
        /// StreamingManager disposes the connection when this is true, i.e. when nobody is
        /// registered or every list is empty.
        /// </summary>
        public bool HasNoActiveUsersOrSignals()
        {
            return _userRegistrations.Count == 0 || _userRegistrations.All(y => !y.Value.SubscribedSignals.Any());
        }
    }
}
