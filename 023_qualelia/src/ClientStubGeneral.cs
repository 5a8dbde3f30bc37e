/*
 * Defines serializable data objects and two exceptions that keep extra data when serialized. Each
 * exception writes its own fields in GetObjectData and reads them back in its protected
 * constructor under matching keys. ClientInfo, LicenseInfo and PdaServerVersionInfo pass
 * themselves and their own fixed type to SerializationHelper in both directions. qualeliaPdaUser
 * stores plain rights bits and two small numeric settings in one client rights flags value. The
 * MMC classes are diagnostic snapshots made of public fields and counters.
 */
using System;
using System.Text;
using System.Management;

namespace qualelia
{
    /// <summary>
    /// Carries the version string beside the message. It is stored under the key "VersionStr", so
    /// the writer and the reader must use the same key.
    /// </summary>
    [Serializable]
    public class QualeliaIncompatibleVersionException : Exception
    {
        public string Version;
        public QualeliaIncompatibleVersionException(string msg, string version)
            : base(msg)
        {
            this.Version = version;
        }
        /// <summary>
        /// The formatter calls this when rebuilding the exception. GetString throws if "VersionStr"
        /// is missing, so data written without GetObjectData's extra value can't be read back.
        /// </summary>
        protected QualeliaIncompatibleVersionException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            this.Version = info.GetString("VersionStr");
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The base data must be written first so the message and stack trace survive alongside
            // Version.
            base.GetObjectData(info, context);
            info.AddValue("VersionStr", this.Version);
        }
    }

    /// <summary>
    /// Carries the client list and a password flag with the message, saved under the keys "Clients"
    /// and "Password".
    /// </summary>
    [Serializable]
    public class QualeliaNoMoreClientLicenseException : Exception
    {
        public ClientInfo[] Clients;
        public bool IsPasswordProtected;
        public QualeliaNoMoreClientLicenseException(string msg, ClientInfo[] clients, bool isPasswordProtected)
            : base(msg)
        {
            this.Clients = clients;
            this.IsPasswordProtected = isPasswordProtected;
        }
        protected QualeliaNoMoreClientLicenseException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Because of "as", a stored value that isn't a ClientInfo[] becomes null instead of
            // throwing. A null Clients written in GetObjectData also comes back as null.
            this.Clients = info.GetValue("Clients", typeof(ClientInfo[])) as ClientInfo[];
            this.IsPasswordProtected = info.GetBoolean("Password");
        }
        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The array is serialized through ClientInfo's own ISerializable implementation, one
            // element at a time.
            info.AddValue("Clients", this.Clients);
            info.AddValue("Password", this.IsPasswordProtected);
        }
    }

    [Serializable]
    public class ValidationMessage
    {
        public int level;
        public qualeliaMessageType type;
        public string message;
        public int imageIndex;
        public bool overwrite;
        public int subTreeId;
        public int parentSubTreeId;

        /// <summary>
        /// The shorter constructors chain down to the six-argument one, with overwrite defaulting
        /// to false and subTreeId to 0.
        /// </summary>
        public ValidationMessage(int level, qualeliaMessageType type, string msg, int index)
            : this(level, type, msg, index, false, 0)
        {
        }
        public ValidationMessage(int level, qualeliaMessageType type, string msg, int index, bool overwrite)
            : this(level, type, msg, index, overwrite, 0)
        {
        }
        /// <summary>
        /// Every constructor ends here, so parentSubTreeId always starts at 0 and callers must set
        /// it afterwards if they need it.
        /// </summary>
        public ValidationMessage(int level, qualeliaMessageType type, string msg, int index, bool overwrite, int subTreeId)
        {
            this.level = level;
            this.type = type;
            message = msg;
            imageIndex = index;
            this.overwrite = overwrite;
            this.subTreeId = subTreeId;
            this.parentSubTreeId = 0;
        }
    }

    /// <summary>
    /// Field values are moved by SerializationHelper. The helper gets the fixed type
    /// typeof(ClientInfo), not GetType(), even when a derived instance is serialized.
    /// </summary>
    [Serializable]
    public class ClientInfo : System.Runtime.Serialization.ISerializable
    {
        public string ClientName;

        public System.DateTime ConnectionTime;

        public SignalId[] RequestedSignals;

        public bool LiteMode;

        public int[] AcquiredLicenses;

        public string IPAddress;

        /// <summary>
        /// Used for normal construction. The formatter uses the protected constructor instead, so
        /// field values then come only from the helper.
        /// </summary>
        public ClientInfo() { }
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            qualelia.SerializationHelper.Serialize(this, typeof(ClientInfo), info);
        }

        protected ClientInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            qualelia.SerializationHelper.Deserialize(this, typeof(ClientInfo), info);
        }
    }
    /// <summary>
    /// Uses the same helper pattern as ClientInfo, with the fixed type typeof(LicenseInfo) on both
    /// the write and the read side.
    /// </summary>
    [Serializable]
    public class LicenseInfo : System.Runtime.Serialization.ISerializable
    {
        public bool LicenseOk;

        public bool DongleFound;

        public string Customer;

        public string SerialNr;

        public int DaysRemaining;

        public int DemoDaysRemaining;

        public byte[] Options;

        public byte[] DemoOptions;

        public int ActiveClients;

        public string HWid;

        public LicenseInfo() { }
        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            qualelia.SerializationHelper.Serialize(this, typeof(LicenseInfo), info);
        }

        protected LicenseInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            qualelia.SerializationHelper.Deserialize(this, typeof(LicenseInfo), info);
        }
    }


    /// <summary>
    /// Uses the same helper pattern, with a nested serializable struct listing name and version
    /// pairs.
    /// </summary>
    [Serializable]
    public class PdaServerVersionInfo : System.Runtime.Serialization.ISerializable
    {
        [Serializable]
        public struct LoadedDll
        {
            public string Name;
            public string Version;
        };
        public string MainVersion;
        public string DongleVersion;
        public string DriverVersion;

        public LoadedDll[] Dlls;

        /// <summary>
        /// A new instance starts with an empty Dlls array rather than null. The deserialization
        /// constructor skips this, so Dlls then holds whatever the helper restores.
        /// </summary>
        public PdaServerVersionInfo()
        {
            Dlls = new LoadedDll[0];
        }

        public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            qualelia.SerializationHelper.Serialize(this, typeof(PdaServerVersionInfo), info);
        }

        protected PdaServerVersionInfo(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            qualelia.SerializationHelper.Deserialize(this, typeof(PdaServerVersionInfo), info);
        }

    }

    [Serializable]
    public class qualeliaPdaUser
    {
        public string UserName;
        public PdaServerRightsFlag ServerRigths;
        public PdaClientRightsFlag ClientRights;
        /// <summary>
        /// Mask of the client flags known here, including the two multi-bit settings flags. Nothing
        /// in this file applies it.
        /// </summary>
        public static PdaClientRightsFlag ClientRightsMask = PdaClientRightsFlag.Admin 
            | PdaClientRightsFlag.SaveLayoutOnServer | PdaClientRightsFlag.LoadLayoutFromServer
            | PdaClientRightsFlag.AutoCloseOnInactivity | PdaClientRightsFlag.ForceDisplayStyle;
        public static PdaServerRightsFlag ServerRightsMask = PdaServerRightsFlag.Admin;

        public qualeliaPdaUser(string userName)
        {
            UserName = userName;
        }
        public qualeliaPdaUser(string userName, PdaServerRightsFlag serverRights, PdaClientRightsFlag clientRights)
        {
            UserName = userName;
            ServerRigths = serverRights;
            ClientRights = clientRights;
        }

        /// <summary>
        /// One shared instance with full server and client Admin rights. Every read of Admin
        /// returns this same object, so changing its public fields affects all users of it.
        /// </summary>
        private static qualeliaPdaUser admin = new qualeliaPdaUser("admin", PdaServerRightsFlag.Admin, PdaClientRightsFlag.Admin);
        public static qualeliaPdaUser Admin { get { return admin; } }

        /// <summary>
        /// True only when every bit of right is set, so a combined value needs all of its flags.
        /// Passing 0 returns true.
        /// </summary>
        public bool HasRight(PdaServerRightsFlag right)
        {
            return (ServerRigths & right) == right;
        }

        /// <summary>
        /// Ordinary client rights need all of their bits, like the server overload.
        /// </summary>
        public bool HasRight(PdaClientRightsFlag right)
        {
            // AutoCloseOnInactivity stands for the whole timeout field that the InactivityTimeout
            // setter clears and refills. Any nonzero bit means enabled, even when the stored code
            // is only 1.
            if (right == PdaClientRightsFlag.AutoCloseOnInactivity)  // this is a bitfield
            {
                return ((ClientRights & right) != 0);                
            }

            if (right == PdaClientRightsFlag.ForceDisplayStyle)  // this is a bitfield
            {
                return ((ClientRights & right) != 0);
            }           

            return (ClientRights & right) == right;
        }

        /// <summary>
        /// Reads a 3-bit code from bits 10 to 12 and maps it to a fixed step. Code 0 returns 0,
        /// meaning disabled. For example, ClientRights bits 0xC00 give code 3, which returns 30.
        /// </summary>
        public int InactivityTimeout
        {
            get
            {
                // The mask 7 << 10 keeps only bits 10 to 12, and shifting right by 10 turns them
                // into a code from 0 to 7.
                int setting = ((int)ClientRights & (7 << 10)) >> 10;
                switch (setting)
                {
                    case 1: return 5;
                    case 2: return 10;
                    case 3: return 30;
                    case 4: return 60;
                    case 5: return 240;
                    case 6: return 480;
                    case 7: return 1440;
                    default: return 0; //disabled
                }
            }
            set
            {
                // Clears the field first and then ORs in the code, so the other rights bits stay
                // untouched. Values round up to the next step: 20 stores code 3 and reads back as
                // 30, while 0 or a negative value disables the timeout.
                if (value <= 0) ClientRights &= ~PdaClientRightsFlag.AutoCloseOnInactivity;
                else if (value <= 5) ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | (PdaClientRightsFlag)(1 << 10);
                else if (value <= 10) ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | (PdaClientRightsFlag)(2 << 10);
                else if (value <= 30) ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | (PdaClientRightsFlag)(3 << 10);
                else if (value <= 60) ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | (PdaClientRightsFlag)(4 << 10);
                else if (value <= 240) ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | (PdaClientRightsFlag)(5 << 10);
                else if (value <= 480) ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | (PdaClientRightsFlag)(6 << 10);
                else ClientRights = (ClientRights & ~PdaClientRightsFlag.AutoCloseOnInactivity) | PdaClientRightsFlag.AutoCloseOnInactivity;
            }
        }

        /// <summary>
        /// A 3-bit field in bits 14 to 16, offset by one, so the value runs from -1 to 6. The
        /// meaning of each stored setting is in the comment on the getter's return.
        /// </summary>
        public int DisplayStyle
        {
            get
            {
                int setting = ((int)ClientRights & (7 << 14)) >> 14;
                return setting - 1; //0 = no style, 1 = use client local setting, 2-7 = use layout style 0-5
            }
            set
            {
                // Clamps value + 1 into 0 to 7. For example, -5 stores 0 and reads back as -1, and
                // 10 stores 7 and reads back as 6.
                int setting = Math.Min(7, Math.Max(0, value + 1));
                // Masks out bits 14 to 16 before ORing the new setting in, so the other rights
                // bits are kept. This works on the int value directly rather than through
                // ForceDisplayStyle.
                ClientRights = (PdaClientRightsFlag)(((int)ClientRights & ~(7 << 14)) | (setting << 14));
            }
        }
    }

    # region MMC data

    [Serializable]
    public class CMmcMessageDiag
    {
        /// <summary>
        /// total receive count 
        /// </summary>
        public int RecvCount;

        /// <summary>
        /// total send count 
        /// </summary>
        public int SendCount;

        /// <summary>
        /// total sequence errors for sent messages
        /// </summary>
        public int SeqErrors;

        /// <summary>
        /// watchdog sent count
        /// </summary>
        public int WatchdogCount;

        /// <summary>
        /// watchdog rsp received count
        /// </summary>
        public int WatchdogRespCount;

        /// <summary>
        /// free VE sent count
        /// </summary>
        public int DiscCount;

        /// <summary>
        /// free VE rsp received count
        /// </summary>
        public int DiscRespCount;

        /// <summary>
        /// request back sent count
        /// </summary>
        public int ReqCount;

        /// <summary>
        /// request back rsp received count
        /// </summary>
        public int ReqRespCount;

        /// <summary>
        /// stop measurement sent count
        /// </summary>
        public int StopCount;

        /// <summary>
        /// stop measurement rsp received count
        /// </summary>
        public int StopRespCount;

        /// <summary>
        /// Copies all eleven counters one by one into a new object, giving a snapshot that later
        /// increments won't change. A counter added to the class must also be copied here.
        /// </summary>
        public CMmcMessageDiag Clone()
        {
            CMmcMessageDiag diag = new CMmcMessageDiag();

            diag.RecvCount = RecvCount;
            diag.SendCount = SendCount;
            diag.SeqErrors = SeqErrors;
            diag.WatchdogCount = WatchdogCount;
            diag.WatchdogRespCount = WatchdogRespCount;
            diag.DiscCount = DiscCount;
            diag.DiscRespCount = DiscRespCount;
            diag.ReqCount = ReqCount;
            diag.ReqRespCount = ReqRespCount;
            diag.StopCount = StopCount;
            diag.StopRespCount = StopRespCount;

            return diag;
        }
    }

    /// <summary>
    /// A VE name paired with its status.
    /// </summary>
    [Serializable]
    public class CMmcVeInfo
    {       

        public string Name;

        public HPCiCPUStatusEnum Status;

        public CMmcVeInfo(string name, HPCiCPUStatusEnum status)
        {
            Name = name;
            Status = status;
        }
    }

    /// <summary>
    /// Has no constructor, so VeInfos and BgtInfos stay null until someone assigns them.
    /// </summary>
    [Serializable]
    public class CMmcInfo
    {
        public bool Active;
        public bool ListenOk;
        public int ListenPortNr;
        public CMmcVeInfo[] VeInfos;
        public CMmcBgtInfo[] BgtInfos;
    }

    [Serializable]
    public class CMmcBgtInfo
    {
        public string Name;
        public string HostVe;

        public string[] BoardType;
        public string[] BoardName;

        /// <summary>
        /// BoardType and BoardName are made with 21 slots each, all null, and are meant to be read
        /// by the same index. HostVe stays null until it is assigned.
        /// </summary>
        public CMmcBgtInfo(string name)
        {
            Name = name;
            HostVe = null;

            BoardType = new string[21];
            BoardName = new string[21];
        }
    }

    /// <summary>
    /// Detailed per-VE snapshot. It relies on the Serializable attribute, so the formatter writes
    /// every field, including the nested MessageDiag and DataInterfaces, which may be null.
    /// </summary>
    [Serializable]
    public class CMmcFullVeInfo
    {
        /// <summary>
        /// Holds one data interface's index, offsets, size and ID flag. DataInterfaces holds an
        /// array of these.
        /// </summary>
        [Serializable]
        public class CMmcVeDataInterface
        {
            public int Index;
            public uint MmcOffset;
            public bool IdOk;
            public ushort MmcFront;
            public ushort MmcSettings;
            public int PCItf;
            public uint PCOffset;
            public int PCSize;
        }
        
        
        public string Name;
        public string BgtName;
        public HPCiCPUStatusEnum Status;
        public CMmcMessageDiag MessageDiag;

        /// <summary>
        /// CommNode Nr
        /// </summary>
        public int CNodeNr;

        /// <summary>
        /// true if measurement active
        /// </summary>
        public bool MeasActive;

        /// <summary>
        /// Maximum (known) no. of signals in VE images
        /// </summary>
        public short MaxNoSignals;

        /// <summary>
        /// Shortest possible meas. cycle
        /// </summary>
        public short MinMeasCycle;

        /// <summary>
        /// Maximum combined length of digital + analog signals in the VE (bytes per cycle)
        /// </summary>
        public short MaxSignalLoad;

        /// <summary>
        /// VE clock as reported by the MMC
        /// </summary>
        public DateTime MmcTime;

        /// <summary>
        /// Backgroundtask cycle time
        /// </summary>
        public float BackgroundCycleTime;

        /// <summary>
        /// Nr of analog signals
        /// </summary>
        public int NrAnalogSignals;

        /// <summary>
        /// Nr of digital signals
        /// </summary>
        public int NrDigitalSignals;

        /// <summary>
        /// Current measurement cycle (background task cycle time shared between all VEs)
        /// </summary>
        public int ActMeasCycle;

        /// <summary>
        /// All data interfaces of corresponding VE
        /// </summary>
        public CMmcVeDataInterface[] DataInterfaces;

        
    }

    /// <summary>
    /// Per CommNode counters, plus the list of VEs connected to that node with their own receive
    /// and send counts.
    /// </summary>
    [Serializable]
    public class CMmcCNodeInfo
    {
        [Serializable]
        public class CMmcConnectedVe
        {
            /// <summary>
            /// Name of corresponding VE
            /// </summary>
            public string Name;

            public int RecvCount;
            public int SendCount;
        }


        /// <summary>
        /// Matches CMmcFullVeInfo.CNodeNr, which links a VE to its CommNode.
        /// </summary>
        public int CNodeNr;
        public string IpAddress;
        public int RecvCount;
        public int SendCount;
        public int CrcErrors;
        public int SendRetries;
        public int SendErrors;
        public CMmcConnectedVe[] ConnectedVes;
    }
    #endregion MMC data
}
