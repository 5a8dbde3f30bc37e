#region Using directives

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using qualelia.HD.Common;
using qualelia.HD.Client.Interfaces;
using qualelia.HD.Client;


#endregion

namespace qualelia.nordaVo
{
    public partial class QualeliaHDReader : QualeliaReader, IDisposable
    {
        bool m_bDisposed;
        bool m_bDirty;
        //Informationen
        SortedDictionary<string, QualeliaChannelReader> m_channelsIndexedOnName;
        List<QualeliaChannelReader> m_channelsIndexedOnID;
        Dictionary<int, int> m_moduleFirstChannelIndex;
        Dictionary<string, string> m_infofields;

        string m_connectionError = null;//!=null if connection was lost and reader cannot be reused
        internal string m_server;
        internal int m_portNumber;
        internal IHdReader m_hdReader;//The Connection to the server
        internal HdReaderStore m_hdStore;//Current Store we point h (can only be one at a time)
        internal string m_storeName;
        internal long m_startTime;//dates are saved as ticks in UTC
        internal long m_stopTime;
        internal long m_reqTimeBase;
        internal bool m_bRawMode;

        private void Load()
        {
            // A lost connection makes the reader unusable; every lazy reload fails here until
            // OnConnectionChanged clears the error on reconnect.
            if (m_connectionError != null)
            {
                throw new Exception("Connection to HD-server lost: " + m_connectionError);
            }
            m_channelsIndexedOnID = new List<QualeliaChannelReader>();
            m_channelsIndexedOnName = new SortedDictionary<string, QualeliaChannelReader>();
            // The first-index table is created once in the constructors and only cleared here,
            // while the other collections are replaced, so lists handed out earlier keep their old
            // contents.
            m_moduleFirstChannelIndex.Clear();
            m_infofields = new Dictionary<string, string>();

            // The time base is published as seconds with the invariant culture so the decimal
            // separator does not depend on the machine locale.
            m_infofields["clk"] = TimeSpan.FromTicks(m_reqTimeBase).TotalSeconds.ToString(CultureInfo.InvariantCulture);
            // Without a store the reader exposes no channels but still reports the clock, and the
            // dirty flag is cleared so Load is not repeated on every access.
            if (m_hdStore == null)
            {
                m_bDirty = false;
                return;
            }

            QualeliaHDChannelReader ch;
            QualeliaHDChannelReader maxch;
            QualeliaHDChannelReader minch;
            HdReaderSignal sig;

            Dictionary<int, string> modules = new Dictionary<int, string>();
            Dictionary<int, string> groups = new Dictionary<int, string>();
            int sigCount = m_hdStore.SignalCount;
            for (int i = 0; i < sigCount; ++i)
            {
                sig = m_hdStore.SignalAt(i);
                if (sig.Type == LogicalType.TimeAnalog ||
                    sig.Type == LogicalType.TimeDigital ||
                    sig.Type == LogicalType.TimeText)
                {
                    ch = new QualeliaHDChannelReader(this, sig);
                    // Text channels get no max or min variants, so maxch and minch stay null and
                    // must not be dereferenced further down in this loop.
                    if (ch.Text)
                    {
                        maxch = null;
                        minch = null;
                    }
                    else
                    {
                        maxch = ch.CloneMax();
                        minch = ch.CloneMin();
                    }
                    // Only the first signal with a given name is reachable by name, and its max
                    // and min variants are added together with it. Later duplicates still go into
                    // the ID list, so every channel stays reachable by identifier.
                    if (!m_channelsIndexedOnName.ContainsKey(ch.Name))
                    {
                        m_channelsIndexedOnName.Add(ch.Name, ch);
                        if (!ch.Text)
                        {
                            m_channelsIndexedOnName.Add(maxch.Name, maxch);
                            m_channelsIndexedOnName.Add(minch.Name, minch);
                        }
                    }
                    m_channelsIndexedOnID.Add(ch);
                    if (!ch.Text)
                    {
                        m_channelsIndexedOnID.Add(maxch);
                        m_channelsIndexedOnID.Add(minch);
                    }

                    string[] strs = sig.GetInfoStrings("MOD");
                    if (strs != null && strs.Length > 0 && !string.IsNullOrEmpty(strs[0]))
                    {
                        int moduleNo = ch.GetID().ModuleNumber;
                        // As with groups, the first module name seen for a module number wins.
                        if (!modules.ContainsKey(moduleNo))
                        {
                            modules[moduleNo] = strs[0];
                        }
                    }
                    strs = sig.GetInfoStrings("GRP");
                    int[] strsOrder = sig.GetInfoInts("GRPOS");
                    if (strs != null &&
                        strsOrder != null)
                    {

                        int strLength = strs.Length;
                        // GRP and GRPOS are paired by index, so they are used only when both are
                        // present, non-empty and of equal length.
                        if (strLength == strsOrder.Length && strLength > 0)
                        {
                            for (int s = 0; s < strLength; ++s)
                            {
                                // A group entry is accepted only in the form "number.name";
                                // entries with any other number of dots, a non-numeric prefix or
                                // an empty name are skipped.
                                string[] all = strs[s].Split(new char[] { '.' });
                                int groupNo;
                                if (all.Length == 2 &&
                                    int.TryParse(all[0], out groupNo) &&
                                    !string.IsNullOrEmpty(all[1]))
                                {
                                    // The first name seen for a group number is kept; later
                                    // signals cannot rename it.
                                    if (!groups.ContainsKey(groupNo))
                                    {
                                        groups[groupNo] = all[1].Trim();
                                    }

                                    // The group info field is the group number text followed by
                                    // this signal's position from GRPOS, with no separator. Each
                                    // valid entry overwrites the previous one, so the last valid
                                    // group wins.
                                    ch.m_infoFields["group"] = all[0] + strsOrder[s].ToString();
                                }
                            }
                        }
                    }
                    ch.m_infoFields["name"] = ch.Name;
                    ch.m_infoFields["unit"] = ch.Unit;
                    string comment1 =  sig.Text != null ? sig.Text.Comment1 : string.Empty;
                    if (!string.IsNullOrEmpty(comment1))
                    {
                        ch.m_infoFields["$PDA_comment1"] = comment1;
                    }
                    string comment2 = sig.Text != null ? sig.Text.Comment2 : string.Empty;
                    if (!string.IsNullOrEmpty(comment2))
                    {
                        ch.m_infoFields["$PDA_comment2"] = comment2;
                    }
                }
            }

            // The order of these two loops matters: m_moduleFirstChannelIndex holds offsets into
            // this sorted list, so the first-index table must be rebuilt after the sort and
            // ChannelsOnModule relies on each module's channels being contiguous.
            m_channelsIndexedOnID.Sort(new ChannelComparerById());
            int lastModule = -1;
            int j = 0;
            foreach (QualeliaChannelReader chElem in m_channelsIndexedOnID)
            {
                int moduleNo = chElem.GetID().ModuleNumber;
                if (moduleNo != lastModule)
                {
                    lastModule = moduleNo;
                    m_moduleFirstChannelIndex[moduleNo] = j;
                }
                ++j;
            }

            foreach (var p in modules)
                m_infofields["Module_name_" + p.Key] = p.Value;

            foreach (var p in groups)
                m_infofields["Group_name_" + p.Key] = p.Value;

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Init()
        {
            QualeliaHdInitializer.Init();

            // create HDReader
            m_hdReader = HdClient.CreateReader(HdUserType.Analyzer);
            // Authentication runs in two steps: the first call returns options, which are
            // completed and passed back.
            object options = m_hdReader.Authenticate(null);
            options = HdReaderAuthenticator.GetInfo(options);
            m_hdReader.Authenticate(options);
            // Marks the channel lists as stale so the first access triggers Load.
            m_bDirty = true;
            // The server raises SignalsUpdated when its signal list changes; the reader only sets
            // the dirty flag and rebuilds lazily on the next access.
            m_hdReader.SignalsUpdated += new EventHandler(OnSignalsUpdated);
            m_hdReader.ConnectionChanged += new EventHandler(OnConnectionChanged);
            //set special modes
            m_hdReader.ChannelManager.NumericDataMode = HdNumericDataMode.Physical;
            m_bRawMode = false;
        }

        private void OnSignalsUpdated(object sender, EventArgs e)
        {
            m_bDirty = true;
        }

        private void OnConnectionChanged(object sender, EventArgs e)
        {
            if (!m_hdReader.IsConnected())
            {
                m_connectionError = m_hdReader.ConnectionError;
                // Guarantees a non-null error text so a null m_connectionError always means
                // connected.
                if (string.IsNullOrEmpty(m_connectionError))
                    m_connectionError = "Disconnected";
            }
            else
            {
                m_connectionError = null;
            }
        }

        private void ValidateTimeParams()
        {
            if (m_startTime >= m_stopTime)
            {
                throw new ArgumentException("Stop time of the query range needs to be later than the start time");
            }
            if (m_reqTimeBase > 0)
            {
                // Caps the number of samples per query: range divided by time base may be at most
                // 1e9 / sqrt(40), about 158 million. For example a 1 day range (864e9 ticks) needs
                // a time base of at least about 5.5 ms (55000 ticks).
                if (
                    (m_stopTime - m_startTime) / (double)m_reqTimeBase
                    >
                    (1000.0 * 1000.0 * 1000.0 / Math.Sqrt(40))
                    )
                {
                    throw new ArgumentException("Requested time range too large for the requested time base");
                }
            }
            else
            {//if zero, set a reasonnable value
                // A zero or negative time base is replaced by range * sqrt(40) * 1e-7, giving
                // about 1.58 million samples over the range. For example 1 hour (36e9 ticks)
                // yields about 22768 ticks, roughly 2.3 ms.
                m_reqTimeBase = (long)((m_stopTime - m_startTime) * Math.Sqrt(40) * 0.00001 * 0.01);
            }
        }
        internal static double ReqTimeBaseFactor()
        {
            return Math.Sqrt(40);
        }
        internal void CheckConnection()
        {
            if (m_connectionError != null)
            {
                throw new Exception("Connection to HD-server lost: " + m_connectionError);
            }
        }
        internal List<QualeliaChannelReader> ChannelsOnModule(int moduleNumber)
        {
            // The lazy reload keeps the first-index table and the ID list consistent before they
            // are used together.
            if (m_bDirty)
                Load();
            int j;
            // Null, not an empty list, means the module has no channels.
            if (!m_moduleFirstChannelIndex.TryGetValue(moduleNumber, out j))
                return null;
            List<QualeliaChannelReader> ret = new List<QualeliaChannelReader>();
            int count = m_channelsIndexedOnID.Count;
            for (int i = j; i < count; ++i)
            {
                QualeliaChannelReader chelm = m_channelsIndexedOnID[i];
                if (chelm.GetID().ModuleNumber != moduleNumber)
                    break;
                ret.Add(chelm);
            }
            return ret;
        }

        public QualeliaHDReader(string hdqFileName)
        {
            m_moduleFirstChannelIndex = new Dictionary<int, int>();
            Init();
            Open(hdqFileName);
        }

        public QualeliaHDReader() 
        {
            m_moduleFirstChannelIndex = new Dictionary<int, int>();
            Init();
        }

        public void Connect(string server, int portNumber)
        {
            if(server == null)
            {
                throw new System.ArgumentNullException("server is null or empty");
            }
            // Any previously selected store belongs to the old connection, so it is dropped and
            // looked up again by name after connecting.
            m_hdStore = null;
            m_portNumber = portNumber;
            m_server = server;
            m_hdReader.Connect(server, portNumber);
            if (!string.IsNullOrEmpty(m_storeName))
            {
                SetStoreFromStoreName();
            }

            // The store lookup above runs before this check, so when the connection fails the
            // store simply stays null.
            if(!m_hdReader.IsConnected())
            {
                throw new Exception(string.Format("Error connecting to {0}:{1}. Reason: {2}", server, portNumber, m_hdReader.ConnectionError));
            }
        }
        private void SetStoreFromStoreName()
        {
            // When no store matches the case-sensitive name, m_hdStore stays null and Load yields
            // an empty channel set.
            m_hdStore = null;
            m_bDirty = true;
            foreach (HdReaderStore s in m_hdReader.Stores)
            {
                if (s.Id.StoreName == m_storeName)
                {
                    m_hdStore = s;
                    break;
                }
            }
        }

        public IList<QualeliaHDStore> GetStores(QualeliaHDStoreType storeType)
        {
            List<QualeliaHDStore> ret = new List<QualeliaHDStore>();
            foreach (HdReaderStore store in m_hdReader.Stores)
            {
                if (QualeliaHDStore.MatchType(storeType, store.Type))
                {
                    ret.Add(new QualeliaHDStore(store));
                }
            }
            return ret;
        }

        /// <summary>
        /// Retrieves all HD stores.
        /// </summary>
        /// <returns>A IList"QualeliaHDStore" of the available stores</returns>
        public IList<QualeliaHDStore> GetStores()
        {
            return GetStores(QualeliaHDStoreType.All);
        }

        /// <summary>
        /// Set the parameters for querying by time from an HD store on the server.
        /// </summary>
        /// <param name="storeName">The case-sensitive name of the HD store. This can be a complete path if your server configuration supports it.</param>
        /// <param name="start">The start time of the query.</param>
        /// <param name="stop">The stop time of the query.</param>
        /// <param name="requestedTimeBase">The requested time base for the query. This is a hint only, the actual time base may actually be better (i.e. smaller) than the requested one.</param>
        /// <exception cref="ArgumentException"/>
        public void SetTimeQueryParameters(string storeName, DateTime start, DateTime stop, TimeSpan requestedTimeBase)
        {
            m_storeName = storeName;
            // Before a connection exists only the name is kept; Connect resolves it to a store
            // later.
            if (m_hdReader != null && m_hdReader.IsConnected())
            {
                SetStoreFromStoreName();
            }
            // Times are converted to UTC ticks so the range check and the time base math do not
            // depend on the local time zone.
            m_startTime = start.ToUniversalTime().Ticks;
            m_stopTime = stop.ToUniversalTime().Ticks;
            m_reqTimeBase = requestedTimeBase.Ticks;
            ValidateTimeParams();
        }

        /// <summary>
        /// Set the parameters for querying by time from an HD store on the server.
        /// </summary>
        /// <param name="timeStore">The HD store from which the selected channels are to be read.</param>
        /// <param name="start">The start time of the query.</param>
        /// <param name="stop">The stop time of the query.</param>
        /// <param name="requestedTimeBase">The requested time base for the query. This is a hint only, the actual time base may actually be better (i.e. smaller) than the requested one.</param>
        /// <exception cref="ArgumentException"/>
        public void SetTimeQueryParameters(QualeliaHDStore timeStore, DateTime start, DateTime stop, TimeSpan requestedTimeBase)
        {
            if (timeStore.m_type != QualeliaHDStoreType.Time)
            {
                throw new NotSupportedException("Currently only time based HD stores are supported.");
            }
            // Takes the store object directly, without a lookup by name.
            m_hdStore = timeStore.m_hdStore;
            m_bDirty = true;
            m_storeName = timeStore.StoreName;
            m_startTime = start.ToUniversalTime().Ticks;
            m_stopTime = stop.ToUniversalTime().Ticks;
            m_reqTimeBase = requestedTimeBase.Ticks;
            ValidateTimeParams();
        }

        #region IDisposable Members

        private void _dispose()
        {
            // Guarded so repeated Dispose calls neither unsubscribe twice nor dispose the
            // connection twice.
            if (!m_bDisposed)
            {
                if (m_hdReader != null)
                {
                    // Unsubscribing uses new delegate instances; this works because delegates
                    // compare equal when they have the same target and method.
                    m_hdReader.SignalsUpdated -= new EventHandler(OnSignalsUpdated);
                    m_hdReader.ConnectionChanged -= new EventHandler(OnConnectionChanged);
                }


                IDisposable disp = m_hdReader;
                if(disp != null)
                {
                    disp.Dispose();
                }
                m_bDisposed = true;
            }
        }
        /// <summary>
        /// Disconnects the reader from the HD server and frees all resources associated to it. If applicable, frees all resources associated to HD store queries.
        /// </summary>
        public virtual void Close()
        {
            if (m_hdReader != null)
            {
                m_hdReader.Disconnect();
            }
            m_hdStore = null;
        }

        #endregion

        /// <summary>
        /// Query a channel by its identifier.
        /// </summary>
        /// <param name="id">Identifier of the channel. If a name is specified in the ChannelID, it will be ignored. Must be specified</param>
        /// <returns>The channel if a channel with the specified identifier was found, otherwise <see langword="null"/>.</returns>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="Exception" />
        public virtual QualeliaChannelReader QueryChannelByID(ChannelID id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("");
            }
            if (m_bDirty)
                Load();

            // BinarySearch is only valid because Load sorted m_channelsIndexedOnID with the same
            // ChannelComparerById; a probe reader built from the id alone is enough because only
            // the identifier is compared.
            int pos = m_channelsIndexedOnID.BinarySearch(new QualeliaHDChannelReader(id), new ChannelComparerById());
            if (pos < 0)
            {
                return null;
            }
            return m_channelsIndexedOnID[pos];
        }

        /// <summary>
        /// Query a channel by name.
        /// </summary>
        /// <remarks>As exactness of the algorithm when querying by name is implementation dependent, this is an experimental feature.</remarks>
        /// <param name="name">The coplete name of the channel.</param>
        /// <returns>The channel if a channel with the name "name" was found, otherwise <see langword="null"/>.</returns>
        /// <exception cref="ArgumentNullException" />
        /// <exception cref="Exception" />
        public virtual QualeliaChannelReader QueryChannelByName(String name)
        {
            QualeliaChannelReader reader = null;
            if (name == null)
            {
                throw new ArgumentNullException("");
            }
            if (m_bDirty)
                Load();
            if (!m_channelsIndexedOnName.TryGetValue(name, out reader))
                return null;
            return reader;
        }

#region Properties

        /// <summary>
        /// The requested time-base of the last query.
        /// </summary>
        public TimeSpan ReqTime
        {
            get
            {
                return TimeSpan.FromTicks(m_reqTimeBase);
            }
        }
        /// <summary>
        /// The name of the HD store on the current server, from which channels are being read.
        /// </summary>
        public string StoreName
        {
            get
            {
                return m_storeName;
            }
        }
        /// <summary>
        /// The name of the HD server the reader is connected to.
        /// </summary>
        public string ServerName
        {
            get
            {
                return m_server;
            }
        }
        /// <summary>
        /// The port the reader is connected to.
        /// </summary>
        public int PortNumber
        {
            get
            {
                return m_portNumber;
            }
        }

        /// <summary>
        /// Representation of the values depends on the value of this field.
        /// If set to false - The values of the channels, channel maximums and channel minimums will be computed and connected upon creation.
        /// Does NOT support multithreading. 
        /// If set to true - The values of the channels, channel maximums and channel minimums will be computed and available on request.
        /// Supports multithreading but will request more information from the aXelerator.
        /// </summary>
        /// <remarks>Off at this time</remarks>
        public virtual bool RawMode
        {
            get
            {
                return m_bRawMode;
            }
        }

        public virtual IDictionary<string, string> InfoFields
        {
            get
            {
                if (m_bDirty)
                    Load();
                // Read-only wrapper so callers cannot alter the reader's info fields.
                return new ReadOnlyDictionary<string, string>(m_infofields);
            }
        }

        public virtual IList<QualeliaChannelReader> Channels
        {
            get
            {
                if (m_bDirty)
                    Load();
                // Returns a copy so callers cannot break the sort order that BinarySearch and
                // ChannelsOnModule depend on.
                return new List<QualeliaChannelReader>(m_channelsIndexedOnID);
            }
        }

#endregion

        #region IDisposable Members

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _dispose();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        #endregion
    }
}
