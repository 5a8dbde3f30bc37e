/*
 * Reads one signal of an HD store as a channel in three ways: a whole block of equidistant
 * numbers, successive chunks through an incremental read, or, for text signals, timestamped
 * strings. Block and incremental reads go through QualeliaHDNumericQuerier, which is handed this
 * reader, and the expectedType field is set before each query to say which array type a read
 * accepts. Text reads build a QualeliaHDTextQuerier, which registers the channel by its HDString,
 * issues one offline request and blocks until its callback reports completion or a minute passes.
 * Incremental reads need InitIncrementalRead first and StopIncrementalRead to release the querier.
 * Numeric xBase and xOffset are the querier's values divided by 1e7, and text timestamps are
 * offsets from the reader's start time scaled by 1e-7.
 */
using qualelia.HD.Client.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace qualelia.nordaVo
{
    /// <summary>
    /// Channel reader over one HD signal. Metadata properties read m_signal directly, so they need
    /// the constructor that takes a signal. Every data query calls CheckConnection on the owning
    /// reader first and rejects any x-base other than TIME or DEFAULT.
    /// </summary>
    public class QualeliaHDChannelReader : QualeliaChannelReader
    {
        /// <summary>
        /// Type the channel is known to hold; the constructor starts it at Text for text signals
        /// and Unknown otherwise. In the typed block reads, a known value other than the requested
        /// type turns a failed cast into a NotSupportedException, while Unknown lets it become an
        /// empty array.
        /// </summary>
        internal ChannelTypeEnum cachedOrigType;
        /// <summary>
        /// Array type the current read asks for. Each block query and InitIncrementalRead overwrite
        /// it before doing work, and the incremental reads switch on its value at call time, so
        /// block and incremental reads on the same instance share it.
        /// </summary>
        internal ChannelTypeEnum expectedType;
        /// <summary>
        /// Querier of the open incremental read: InitIncrementalRead creates it,
        /// StopIncrementalRead disposes and clears it, and null means no incremental read is open.
        /// </summary>
        private QualeliaHDNumericQuerier m_incQuerier;
        /// <summary>
        /// Owning reader; supplies the connection check, the store identity used by HDString and
        /// the time window and time base used by the text querier.
        /// </summary>
        internal QualeliaHDReader m_qualeliaHDReader;
        /// <summary>
        /// Source of the type, name, unit, comments and of the Id that is parsed into m_id.
        /// </summary>
        internal qualelia.HD.Common.HdReaderSignal m_signal;
        /// <summary>
        /// Channel identity parsed from the signal Id; a Tag set by CloneMax or CloneMin is
        /// appended to Name.
        /// </summary>
        internal ChannelID m_id;
        /// <summary>
        /// Info field map; clones get this same instance through reference assignment, not a copy.
        /// </summary>
        internal Dictionary<string, string> m_infoFields;

        /// <summary>
        /// Each overload throws NotSupportedException naming the element type chosen by the static
        /// type of the dummy argument; the argument value is never read.
        /// </summary>
        private void ComplainNoData(bool dummy)
        {
            throw new NotSupportedException("No data of type bool in channel");
        }

        private void ComplainNoData(int dummy)
        {
            throw new NotSupportedException("No data of type int32 in channel");
        }

        private void ComplainNoData(short dummy)
        {
            throw new NotSupportedException("No data of type int16 in channel");
        }

        private void ComplainNoData(float dummy)
        {
            throw new NotSupportedException("No data of type float in channel");
        }

        private void ComplainNoData(double dummy)
        {
            throw new NotSupportedException("No data of type double in channel");
        }

        /// <summary>
        /// Runs one non-incremental query and disposes the querier before returning. xBase and
        /// xOffset are the querier's values divided by 1e7, so 5,000,000 comes back as 0.5f and
        /// 10,000,000 as 1.0f; data is the querier's untyped result and may be null.
        /// </summary>
        private void QueryDataBaseImpl(out float xBase, out float xOffset, out object data)
        {
            using (QualeliaHDNumericQuerier qualeliaHDNumericQuerier = new QualeliaHDNumericQuerier(this, false))
            {
                xBase = (float)(qualeliaHDNumericQuerier.xBase / 1e7);
                data = qualeliaHDNumericQuerier.data;
                xOffset = (float)(qualeliaHDNumericQuerier.xOffset / 1e7);
            }
        }

        /// <summary>
        /// Typed block read for float[]: validate connection and x-base, reject text channels,
        /// record Real as the wanted type, then cast the querier's untyped result. A failed cast is
        /// tolerated only while cachedOrigType is Unknown or Real, in which case an empty array is
        /// returned instead of null.
        /// </summary>
        private void QueryFloatData(XBaseType baseType, out float xBase, out float xOffset, out float[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            // The order is connection, x-base, then text, so a text channel asked for an
            // unsupported x-base gets ArgumentException rather than NotSupportedException.
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            if (this.Text)
            {
                throw new NotSupportedException("No numeric data in channel, the channel is a textchannel");
            }
            if (this.NonEquidistant)
            {
                throw new NotSupportedException("No equidistant data in channel");
            }
            object _data = null;
            // Assigned before QueryDataBaseImpl so that the reader handed to the querier already
            // carries Real as the wanted type.
            this.expectedType = ChannelTypeEnum.Real;
            this.QueryDataBaseImpl(out xBase, out xOffset, out _data);
            data = _data as float[];
            // Example: with cachedOrigType Double and a result that is not a float[], this throws;
            // with cachedOrigType Unknown, the caller gets a zero-length float[].
            if (data == null)
            {
                if (this.cachedOrigType != this.expectedType && this.cachedOrigType != ChannelTypeEnum.Unknown)
                {
                    throw new NotSupportedException("No data of type float in channel");
                }
                data = new float[0];
            }
        }

        /// <summary>
        /// Same checks and fallback as QueryFloatData, with Double as the wanted type and double[]
        /// as the result.
        /// </summary>
        private void QueryDoubleData(XBaseType baseType, out float xBase, out float xOffset, out double[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            if (this.Text)
            {
                throw new NotSupportedException("No numeric data in channel, the channel is a textchannel");
            }
            if (this.NonEquidistant)
            {
                throw new NotSupportedException("No equidistant data in channel");
            }
            object _data = null;
            this.expectedType = ChannelTypeEnum.Double;
            this.QueryDataBaseImpl(out xBase, out xOffset, out _data);
            data = _data as double[];
            if (data == null)
            {
                if (this.cachedOrigType != this.expectedType && this.cachedOrigType != ChannelTypeEnum.Unknown)
                {
                    throw new NotSupportedException("No data of type double in channel");
                }
                data = new double[0];
            }
        }

        /// <summary>
        /// Same checks and fallback as QueryFloatData, with Digital as the wanted type and bool[]
        /// as the result.
        /// </summary>
        private void QueryBoolData(XBaseType baseType, out float xBase, out float xOffset, out bool[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            if (this.Text)
            {
                throw new NotSupportedException("No numeric data in channel, the channel is a textchannel");
            }
            if (this.NonEquidistant)
            {
                throw new NotSupportedException("No equidistant data in channel");
            }
            object _data = null;
            this.expectedType = ChannelTypeEnum.Digital;
            this.QueryDataBaseImpl(out xBase, out xOffset, out _data);
            data = _data as bool[];
            if (data == null)
            {
                if (this.cachedOrigType != this.expectedType && this.cachedOrigType != ChannelTypeEnum.Unknown)
                {
                    throw new NotSupportedException("No data of type bool in channel");
                }
                data = new bool[0];
            }
        }

        /// <summary>
        /// Same checks and fallback as QueryFloatData, with Int16 as the wanted type and short[] as
        /// the result.
        /// </summary>
        private void QueryShortData(XBaseType baseType, out float xBase, out float xOffset, out short[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            if (this.Text)
            {
                throw new NotSupportedException("No numeric data in channel, the channel is a textchannel");
            }
            if (this.NonEquidistant)
            {
                throw new NotSupportedException("No equidistant data in channel");
            }
            object _data = null;
            this.expectedType = ChannelTypeEnum.Int16;
            this.QueryDataBaseImpl(out xBase, out xOffset, out _data);
            data = _data as short[];
            if (data == null)
            {
                if (this.cachedOrigType != this.expectedType && this.cachedOrigType != ChannelTypeEnum.Unknown)
                {
                    throw new NotSupportedException("No data of type int16 in channel");
                }
                data = new short[0];
            }
        }

        /// <summary>
        /// Same checks and fallback as QueryFloatData, with Int32 as the wanted type and int[] as
        /// the result.
        /// </summary>
        private void QueryIntData(XBaseType baseType, out float xBase, out float xOffset, out int[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            if (this.Text)
            {
                throw new NotSupportedException("No numeric data in channel, the channel is a textchannel");
            }
            if (this.NonEquidistant)
            {
                throw new NotSupportedException("No equidistant data in channel");
            }
            object _data = null;
            this.expectedType = ChannelTypeEnum.Int32;
            this.QueryDataBaseImpl(out xBase, out xOffset, out _data);
            data = _data as int[];
            if (data == null)
            {
                if (this.cachedOrigType != this.expectedType && this.cachedOrigType != ChannelTypeEnum.Unknown)
                {
                    throw new NotSupportedException("No data of type int32 in channel");
                }
                data = new int[0];
            }
        }

        /// <summary>
        /// Reads the next chunk of an open incremental read as float[]; throws if
        /// InitIncrementalRead has not run. With expectedType Unknown it returns an empty array and
        /// sets numberOfSamples to 0 without touching the querier; with Real the querier updates
        /// numberOfSamples and supplies its buffer; any other type throws.
        /// </summary>
        private void IncrementalReadFloat(ref int numberOfSamples, out float[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            data = null;
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }

            switch (expectedType)
            {
                case ChannelTypeEnum.Unknown:
                    {
                        data = new float[0];
                        numberOfSamples = 0;
                        break;
                    }
                case ChannelTypeEnum.Real:
                    {
                        qualeliaHDNumericQuerier.IncrementalRead(ref numberOfSamples);
                        // The buffer is cast with as, so if the querier holds another array type,
                        // data ends up null instead of throwing.
                        object buffer = m_incQuerier.data as float[];
                        data = buffer as float[];
                        break;
                    }
                default:
                    {
                        throw new NotSupportedException("No data of type float in channel");
                    }
            }
        }

        /// <summary>
        /// Double counterpart of IncrementalReadFloat: Unknown gives an empty array and zero
        /// samples, Double reads through the querier, other types throw.
        /// </summary>
        private void IncrementalReadDouble(ref int numberOfSamples, out double[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            data = null;
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }

            switch (expectedType)
            {
                case ChannelTypeEnum.Unknown:
                    {
                        data = new double[0];
                        numberOfSamples = 0;
                        break;
                    }
                case ChannelTypeEnum.Double:
                    {
                        qualeliaHDNumericQuerier.IncrementalRead(ref numberOfSamples);
                        object buffer = m_incQuerier.data as double[];
                        data = buffer as double[];
                        break;
                    }
                default:
                    {
                        throw new NotSupportedException("No data of type double in channel");
                    }
            }
        }

        /// <summary>
        /// Int16 counterpart of IncrementalReadFloat: Unknown gives an empty array and zero
        /// samples, Int16 reads through the querier, other types throw.
        /// </summary>
        private void IncrementalReadShort(ref int numberOfSamples, out short[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            data = null;
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }

            switch (expectedType)
            {
                case ChannelTypeEnum.Unknown:
                    {
                        data = new short[0];
                        numberOfSamples = 0;
                        break;
                    }
                case ChannelTypeEnum.Int16:
                    {
                        qualeliaHDNumericQuerier.IncrementalRead(ref numberOfSamples);
                        object buffer = m_incQuerier.data as short[];
                        data = buffer as short[];
                        break;
                    }
                default:
                    {
                        throw new NotSupportedException("No data of type int16 in channel");
                    }
            }
        }

        /// <summary>
        /// Int32 counterpart of IncrementalReadFloat: Unknown gives an empty array and zero
        /// samples, Int32 reads through the querier, other types throw.
        /// </summary>
        private void IncrementalReadInt(ref int numberOfSamples, out int[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            data = null;
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }

            switch (expectedType)
            {
                case ChannelTypeEnum.Unknown:
                    {
                        data = new int[0];
                        numberOfSamples = 0;
                        break;
                    }
                case ChannelTypeEnum.Int32:
                    {
                        qualeliaHDNumericQuerier.IncrementalRead(ref numberOfSamples);
                        object buffer = m_incQuerier.data as int[];
                        data = buffer as int[];
                        break;
                    }
                default:
                    {
                        throw new NotSupportedException("No data of type int32 in channel");
                    }
            }
        }

        /// <summary>
        /// Digital counterpart of IncrementalReadFloat returning bool[]: Unknown gives an empty
        /// array and zero samples, Digital reads through the querier, other types throw.
        /// </summary>
        private void IncrementalReadBool(ref int numberOfSamples, out bool[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            data = null;
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }

            switch (expectedType)
            {
                case ChannelTypeEnum.Unknown:
                    {
                        data = new bool[0];
                        numberOfSamples = 0;
                        break;
                    }
                case ChannelTypeEnum.Digital:
                    {
                        qualeliaHDNumericQuerier.IncrementalRead(ref numberOfSamples);
                        object buffer = m_incQuerier.data as bool[];
                        data = buffer as bool[];
                        break;
                    }
                default:
                    {
                        throw new NotSupportedException("No data of type bool in channel");
                    }
            }
        }

        /// <summary>
        /// Private non-equidistant readers; each throws whatever its arguments.
        /// </summary>
        private void QueryNEFloatData(XBaseType baseType, ref double[] timestamps, ref float[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        private void QueryNEDoubleData(XBaseType baseType, ref double[] timestamps, ref double[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        private void QueryNEShortData(XBaseType baseType, ref double[] timestamps, ref short[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        private void QueryNEIntData(XBaseType baseType, ref double[] timestamps, ref int[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        private void QueryNEBoolData(XBaseType baseType, ref double[] timestamps, ref bool[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        /// <summary>
        /// Sets only the identity; m_signal, m_qualeliaHDReader and m_infoFields stay null here, so
        /// Name, Text and every query need those fields assigned before use.
        /// </summary>
        internal QualeliaHDChannelReader(ChannelID id)
        {
            m_id = id;
        }

        /// <summary>
        /// m_signal has to be assigned before the Text check, since Text reads m_signal.Type.
        /// </summary>
        internal QualeliaHDChannelReader(QualeliaHDReader qualeliaHDReader, qualelia.HD.Common.HdReaderSignal signal)
        {
            m_qualeliaHDReader = qualeliaHDReader;
            m_signal = signal;
            if (this.Text)
            {
                this.cachedOrigType = ChannelTypeEnum.Text;
                this.expectedType = ChannelTypeEnum.Text;
            }
            else
            {
                this.expectedType = ChannelTypeEnum.Unknown;
                this.cachedOrigType = ChannelTypeEnum.Unknown;
            }
            // Splits the signal Id on ':' and '.', strips '[' from the first part and ']' from the
            // second. For an Id of "[3:7]" the parts are "[3" and "7]", giving channel 3 and group
            // 7. Parts past the second are ignored, fewer than two raise IndexOutOfRangeException,
            // and non-numeric parts make int.Parse throw FormatException.
            string[] arr = signal.Id.Split(new[] { ':', '.' });
            arr[0] = arr[0].TrimStart('[');
            arr[1] = arr[1].TrimEnd(']');
            int chan = int.Parse(arr[0]);
            int group = int.Parse(arr[1]);
            // The third ChannelID argument is true only for TimeDigital signals; LengthDigital
            // gives false.
            m_id = new ChannelID(chan, group, (qualelia.HD.Common.LogicalType)signal.Type == qualelia.HD.Common.LogicalType.TimeDigital);
            // Starts empty; this class never adds entries.
            m_infoFields = new System.Collections.Generic.Dictionary<string, string>();
        }

        /// <summary>
        /// Builds a fresh reader over the same HD reader and signal, so it parses its own
        /// ChannelID, and tags that ID "max" while the original keeps its tag. The info map is
        /// shared. Name on the clone is the signal name plus ".max".
        /// </summary>
        internal QualeliaHDChannelReader CloneMax()
        {
            var c = new QualeliaHDChannelReader(m_qualeliaHDReader, m_signal);
            c.m_infoFields = m_infoFields;
            c.m_id.Tag = "max";
            return c;
        }

        /// <summary>
        /// Same as CloneMax with the tag "min".
        /// </summary>
        internal QualeliaHDChannelReader CloneMin()
        {
            var c = new QualeliaHDChannelReader(m_qualeliaHDReader, m_signal);
            c.m_infoFields = m_infoFields;
            c.m_id.Tag = "min";
            return c;
        }

        /// <summary>
        /// Builds the reference used to register the channel with the HD client: "{hd:", server
        /// host and store name separated by backslashes, a type letter and "}", followed by the ID
        /// text. The letter is t for text, do for digital and ao for every other type.
        /// </summary>
        internal string HDString()
        {
            var tipe = "t";
            if (!this.Text)
            {
                if (this.Digital)
                    tipe = "do";
                else
                    tipe = "ao";
            }
            // m_bSuppresTag is set only for the ToString call and reset right after, so it is
            // false again once HDString returns normally.
            m_id.m_bSuppresTag = true;
            string res = "{hd:" + m_qualeliaHDReader.m_hdStore.Id.ServerHost + "\\" + m_qualeliaHDReader.m_hdStore.Id.StoreName + "\\" + tipe + "}" + m_id.ToString() ;
            m_id.m_bSuppresTag = false;
            return res;
        }

        #region QualeliaChannelReader implementation

        public virtual ChannelID GetID()
        {
            return m_id;
        }

        /// <summary>
        /// TIME is the only x-base; HasXBaseType accepts TIME and DEFAULT and returns false for
        /// everything else, which the queries turn into ArgumentException.
        /// </summary>
        public virtual XBaseType DefaultXBaseType
        {
            get { return XBaseType.TIME; }
        }

        public virtual bool HasXBaseType(XBaseType xBaseType)
        {
            switch (xBaseType)
            {
                case XBaseType.TIME:
                case XBaseType.DEFAULT:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// The overloads without an x-base pass DEFAULT, which HasXBaseType accepts.
        /// </summary>
        public virtual void QueryData(out float xBase, out float xOffset, out object data)
        {
            QueryData(XBaseType.DEFAULT, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(out float xBase, out float xOffset, out int[] data)
        {
            QueryIntData(XBaseType.DEFAULT, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(out float xBase, out float xOffset, out short[] data)
        {
            QueryShortData(XBaseType.DEFAULT, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(out float xBase, out float xOffset, out bool[] data)
        {
            QueryBoolData(XBaseType.DEFAULT, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(out float xBase, out float xOffset, out double[] data)
        {
            QueryDoubleData(XBaseType.DEFAULT, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(out float xBase, out float xOffset, out float[] data)
        {
            QueryFloatData(XBaseType.DEFAULT, out xBase, out xOffset, out data);
        }

        /// <summary>
        /// Untyped block read: expectedType is reset to Unknown and whatever array the querier
        /// returns is passed through, with null replaced by an empty float[]. cachedOrigType is not
        /// consulted, so no type mismatch exception comes from here.
        /// </summary>
        public virtual void QueryData(XBaseType baseType, out float xBase, out float xOffset, out object data)
        {
            m_qualeliaHDReader.CheckConnection();
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            this.expectedType = ChannelTypeEnum.Unknown;
            this.QueryDataBaseImpl(out xBase, out xOffset, out data);
            if (data == null)
            {
                data = new float[0];
            }
        }

        /// <summary>
        /// Typed x-base overloads delegate to the private readers, which throw ArgumentException
        /// for an unsupported x-base.
        /// </summary>
        public virtual void QueryData(XBaseType baseType, out float xBase, out float xOffset, out int[] data)
        {
            QueryIntData(baseType, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(XBaseType baseType, out float xBase, out float xOffset, out short[] data)
        {
            QueryShortData(baseType, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(XBaseType baseType, out float xBase, out float xOffset, out bool[] data)
        {
            QueryBoolData(baseType, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(XBaseType baseType, out float xBase, out float xOffset, out double[] data)
        {
            QueryDoubleData(baseType, out xBase, out xOffset, out data);
        }

        public virtual void QueryData(XBaseType baseType, out float xBase, out float xOffset, out float[] data)
        {
            QueryFloatData(baseType, out xBase, out xOffset, out data);
        }

        public virtual void InitIncrementalRead(out float xBase, out float xOffset)
        {
            InitIncrementalRead(XBaseType.DEFAULT, out xBase, out xOffset);
        }

        /// <summary>
        /// Opens an incremental read. expectedType is reset to Unknown before the checks, so even a
        /// call that throws clears the previous wanted type, while a throwing call leaves
        /// m_incQuerier as it was. xBase and xOffset are returned as 0.
        /// </summary>
        public virtual void InitIncrementalRead(XBaseType baseType, out float xBase, out float xOffset)
        {
            xBase = 0;
            xOffset = 0;
            m_qualeliaHDReader.CheckConnection();
            this.expectedType = ChannelTypeEnum.Unknown;
            if (this.Text)
            {
                throw new NotSupportedException("No numeric data in channel, the channel is a textchannel");
            }
            if (this.NonEquidistant)
            {
                throw new NotSupportedException("No equidistant data in channel");
            }
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");

            // Built with true, whereas QueryDataBaseImpl passes false; it is kept until
            // StopIncrementalRead.
            m_incQuerier = new QualeliaHDNumericQuerier(this, true);
        }

        /// <summary>
        /// Untyped incremental read dispatching on expectedType: Digital, Real, Int16, Int32 and
        /// Double go to the matching typed read, Unknown yields zero samples and an empty float[],
        /// and Text or any other value throws NotSupportedException. The Unknown branch does not
        /// require InitIncrementalRead.
        /// </summary>
        public virtual void IncrementalRead(ref int numberOfSamples, out object data)
        {
            float[] buffer = null;
            data = null;
            int[] intBuffer = null;
            bool[] boolBuffer = null;
            short[] shortBuffer = null;
            double[] doubleBuffer = null;
            m_qualeliaHDReader.CheckConnection();
            switch (this.expectedType)
            {
                case ChannelTypeEnum.Digital:
                    {
                        this.IncrementalRead(ref numberOfSamples, out boolBuffer);
                        data = boolBuffer;
                        break;
                    }
                case ChannelTypeEnum.Real:
                    {
                        IncrementalReadFloat(ref numberOfSamples, out buffer);
                        data = buffer;
                        break;
                    }
                case ChannelTypeEnum.Int16:
                    {
                        IncrementalReadShort(ref numberOfSamples, out shortBuffer);
                        data = shortBuffer;
                        break;
                    }
                case ChannelTypeEnum.Unknown:
                    {
                        numberOfSamples = 0;
                        data = new float[0];
                        break;
                    }
                case ChannelTypeEnum.Int32:
                    {
                        IncrementalReadInt(ref numberOfSamples, out intBuffer);
                        data = intBuffer;
                        break;
                    }
                case ChannelTypeEnum.Double:
                    {
                        IncrementalReadDouble(ref numberOfSamples, out doubleBuffer);
                        data = doubleBuffer;
                        break;
                    }
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The typed incremental overloads call the private readers directly, so each succeeds only
        /// when expectedType is Unknown or matches its array type.
        /// </summary>
        public virtual void IncrementalRead(ref int numberOfSamples, out bool[] data)
        {
            IncrementalReadBool(ref numberOfSamples, out data);
        }

        public virtual void IncrementalRead(ref int numberOfSamples, out int[] data)
        {
            IncrementalReadInt(ref numberOfSamples, out data);
        }

        public virtual void IncrementalRead(ref int numberOfSamples, out short[] data)
        {
            IncrementalReadShort(ref numberOfSamples, out data);
        }

        public virtual void IncrementalRead(ref int numberOfSamples, out double[] data)
        {
            IncrementalReadDouble(ref numberOfSamples, out data);
        }

        public virtual void IncrementalRead(ref int numberOfSamples, out float[] data)
        {
            IncrementalReadFloat(ref numberOfSamples, out data);
        }

        /// <summary>
        /// Forwards to the open querier, which may change numberOfSamples; throws if no incremental
        /// read is open, and ignores expectedType.
        /// </summary>
        public virtual void SkipIncrementalRead(ref int numberOfSamples)
        {
            m_qualeliaHDReader.CheckConnection();
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }
            qualeliaHDNumericQuerier.SkipIncrementalRead(ref numberOfSamples);
        }

        /// <summary>
        /// Disposes the querier and clears the field, so a second call without a new
        /// InitIncrementalRead throws. No connection check is made here.
        /// </summary>
        public virtual void StopIncrementalRead()
        {
            QualeliaHDNumericQuerier qualeliaHDNumericQuerier = m_incQuerier;
            if (qualeliaHDNumericQuerier == null)
            {
                throw new InvalidOperationException("Incremental read not initialized");
            }
            qualeliaHDNumericQuerier.Dispose();
            m_incQuerier = null;
        }

        /// <summary>
        /// Only text comes back non-equidistantly: the untyped overloads reach the string[]
        /// version, and every numeric overload throws.
        /// </summary>
        public virtual void QueryNEData(out double[] timestamps, out object data)
        {
            this.QueryNEData(XBaseType.DEFAULT, out timestamps, out data);
        }

        public virtual void QueryNEData(out double[] timestamps, out string[] data)
        {
            this.QueryNEData(XBaseType.DEFAULT, out timestamps, out data);
        }

        public virtual void QueryNEData(out double[] timestamps, out bool[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(out double[] timestamps, out int[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(out double[] timestamps, out short[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(out double[] timestamps, out double[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(out double[] timestamps, out float[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        /// <summary>
        /// Checks the x-base, then returns the string array as object; the string overload checks
        /// the x-base again.
        /// </summary>
        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out object data)
        {
            string[] strData = null;
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            this.QueryNEData(baseType, out timestamps, out strData);
            data = strData;
        }

        /// <summary>
        /// Loads every text entry in the reader's time window synchronously. The constructor of
        /// QualeliaHDTextQuerier blocks until the data arrives or one minute passes.
        /// </summary>
        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out string[] data)
        {
            m_qualeliaHDReader.CheckConnection();
            if (!this.HasXBaseType(baseType))
                throw new System.ArgumentException("data does not have xbase type");
            // The order is connection, x-base, then text, so a non-text channel with a bad x-base
            // reports the x-base error.
            if (!this.Text)
                throw new NotSupportedException("This is not a text channel");

            // The querier's constructor performs the whole load; its lists are then copied into
            // arrays, each timestamp being the entry's offset from the reader's start time times
            // 1e-7.
            QualeliaHDTextQuerier querier = new QualeliaHDTextQuerier(this);
            timestamps = querier.TimeStamps.ToArray();
            data = querier.Data.ToArray();
        }

        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out bool[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out int[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out short[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out double[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }

        public virtual void QueryNEData(XBaseType baseType, out double[] timestamps, out float[] data)
        {
            throw new NotSupportedException("No non-equidistant data in channel");
        }
        
        /// <summary>
        /// Wraps m_infoFields in a new ReadOnlyDictionary on every access.
        /// </summary>
        public virtual IDictionary<string, string> InfoFields
        {
            get {
                return new ReadOnlyDictionary<string, string>(m_infoFields);
            }
        }

        /// <summary>
        /// Analog, Digital and Text each accept the Time and the Length variant of the logical
        /// type; a signal of none of these six types reports false for all three.
        /// </summary>
        public virtual bool Analog
        {
            get {
                return ((m_signal.Type == qualelia.HD.Common.LogicalType.TimeAnalog) || (m_signal.Type == qualelia.HD.Common.LogicalType.LengthAnalog));
            }
        }

        public virtual bool Digital
        {
            get {
                return ((m_signal.Type == qualelia.HD.Common.LogicalType.TimeDigital) || (m_signal.Type == qualelia.HD.Common.LogicalType.LengthDigital));
            }
        }

        public virtual bool Text
        {
            get {
                return ((m_signal.Type == qualelia.HD.Common.LogicalType.TimeText) || (m_signal.Type == qualelia.HD.Common.LogicalType.LengthText));
            }
        }

        /// <summary>
        /// Equal to Text: only text channels count as non-equidistant.
        /// </summary>
        public virtual bool NonEquidistant
        {
            get {
                return this.Text;
            }
        }

        /// <summary>
        /// Text and Digital come from the signal type; every other channel, analog included,
        /// reports cachedOrigType, which the constructor leaves at Unknown.
        /// </summary>
        public virtual ChannelTypeEnum ChannelType
        {
            get
            {
                if (this.Text) return ChannelTypeEnum.Text;
                if (this.Digital) return ChannelTypeEnum.Digital;
                return this.cachedOrigType;
            }
        }

        /// <summary>
        /// Empty when the signal carries no text metadata; otherwise the signal name, with a dot
        /// and the tag appended for tagged clones, e.g. "Temp" tagged max gives "Temp.max".
        /// </summary>
        public virtual string Name
        {
            get {
                if (m_signal.Text == null)
                    return "";
                if (string.IsNullOrEmpty(m_id.Tag))
                    return m_signal.Text.Name;
                return m_signal.Text.Name + "." + m_id.Tag;
            }
        }

        /// <summary>
        /// Unit, Comment1 and Comment2 fall back to an empty string when the signal has no text
        /// metadata.
        /// </summary>
        public virtual string Unit
        {
            get {
                return (m_signal.Text != null) ? m_signal.Text.Unit : "";
            }
        }

        public virtual string Comment1 => (m_signal.Text != null ? m_signal.Text.Comment1 : "");

        public virtual string Comment2 => (m_signal.Text != null ? m_signal.Text.Comment2 : "");

        #endregion
    }

    /// <summary>
    /// Loads, in its constructor, all text entries of one channel within the owning reader's start
    /// and stop times into TimeStamps and Data. The HD client delivers batches through Response,
    /// which runs while the constructor executes or waits, so shared fields are touched under
    /// myLock and completion is signalled through m_waitEvent.
    /// </summary>
    internal class QualeliaHDTextQuerier
    {
        private QualeliaHDChannelReader m_channel;
        /// <summary>
        /// Smallest x still accepted; starts at m_startTime and moves to one past the last stored
        /// entry after each batch, so overlapping batches are not stored twice.
        /// </summary>
        private long lastX;
        /// <summary>
        /// Id returned by AddOfflineRequest; a callback with this id only adds data, while one with
        /// the bitwise complement ~storedID also releases the waiting constructor.
        /// </summary>
        private int storedID;
        private object myLock;
        /// <summary>
        /// Set true just before ExecuteRequest and false after a successful wait; callbacks while
        /// it is false are dropped.
        /// </summary>
        private bool LoadStarted;
        private AutoResetEvent m_waitEvent;
        /// <summary>
        /// Window and time base are copied from the owning reader at construction, so later changes
        /// there do not affect this querier.
        /// </summary>
        private long m_startTime;
        private long m_stopTime;
        private long m_reqTimeBase;
        public List<double> TimeStamps;
        /// <summary>
        /// Filled by Response under myLock and read by QueryNEData only after the constructor has
        /// returned.
        /// </summary>
        public List<string> Data;
        /// <summary>
        /// Callback for the offline request. A null average iterator ends the wait at once;
        /// otherwise entries from lastX on are appended from the average iterator.
        /// </summary>
        private void Response(int requestId, IHdTimeIterator AvgIt, IHdTimeIterator MinIt, IHdTimeIterator MaxIt)
        {
            lock (myLock)
            {
                if (!LoadStarted)
                    return;
            }
            lock (myLock)
            {
                if (requestId != storedID && requestId != ~storedID)
                    return;
            }
            lock (myLock)
            {
                if (AvgIt == null)
                {
                    m_waitEvent.Set();
                    return;
                }
                // Jumps forward when the batch begins before lastX, so entries stored from an
                // earlier batch are skipped.
                if (AvgIt.XStart < lastX)
                    AvgIt.GotoX(lastX);
                long nextX = lastX;
                while (!AvgIt.IsEob())
                {
                    long x = AvgIt.X;
                    // Only entries within [lastX, m_stopTime] are kept, and iteration stops at the
                    // first entry after the stop time. lastX is advanced past the last stored entry
                    // once the batch has been read.
                    if (x >= lastX)
                    {
                        if (x > m_stopTime)
                            break;
                        nextX = x + 1;
                        Data.Add(AvgIt.Y.StringValue);
                        // Timestamps are relative to m_startTime and scaled by 1e-7: with
                        // m_startTime 1000 and an entry at x 1500, the stored value is 500 times
                        // 1e-7, i.e. 0.00005, and lastX becomes 1501.
                        TimeStamps.Add((x - m_startTime) * 1e-7);
                    }
                    AvgIt.Next();
                }
                lastX = nextX;
                // Only the complemented id signals completion; a batch under the plain id adds
                // data and leaves the constructor waiting.
                if (requestId == ~storedID)
                    m_waitEvent.Set();
            }
        }

        /// <summary>
        /// Registers the channel by its HDString, creates an offline request for the reader's time
        /// window with Response as callback, runs it and waits for completion. The reference is
        /// removed in the finally block whether loading succeeds, times out or throws.
        /// </summary>
        public QualeliaHDTextQuerier(QualeliaHDChannelReader channel)
        {
            myLock = new Object();
            m_startTime = channel.m_qualeliaHDReader.m_startTime;
            lastX = m_startTime;
            m_stopTime = channel.m_qualeliaHDReader.m_stopTime;
            m_reqTimeBase = channel.m_qualeliaHDReader.m_reqTimeBase;
            TimeStamps = new List<double>();
            Data = new List<string>();
            qualelia.HD.Client.Interfaces.IHdReader hdReader = channel.m_qualeliaHDReader.m_hdReader;
            // The same array is passed to RemoveReferences, so exactly this reference is released.
            string[] id = new string[] { channel.HDString() };
            m_waitEvent = new AutoResetEvent(false);

            try
            {
                IHdChannel[] channels = hdReader.ChannelManager.AddReferences(id);
                // Exactly one non-null channel must come back for the single reference; anything
                // else is reported as channel not found.
                if (channels.Length == 1 && channels[0] != null)
                {
                    IHdTimeChannel timeChannel = channels[0] as IHdTimeChannel;
                    if (timeChannel == null)
                        throw new ArgumentException("Error loading channel, not a time text channel");
                    // storedID and LoadStarted are set before ExecuteRequest so that callbacks
                    // arriving during execution already pass both checks in Response.
                    int requestID = timeChannel.AddOfflineRequest(m_startTime, m_stopTime, m_reqTimeBase, HdTimeAggregate.Undefined, Response, long.MaxValue);
                    storedID = requestID;
                    LoadStarted = true;
                    timeChannel.ExecuteRequest(requestID);

                    TimeSpan maxWait = TimeSpan.FromMinutes(1);
                    // WaitOne returns false when the minute passes without Set, which becomes a
                    // TimeoutException; LoadStarted is then left true.
                    if (!m_waitEvent.WaitOne(maxWait))
                    {
                        lock (myLock)
                            throw new TimeoutException("Error loading channel, data request timed out");
                    }

                    // Clearing LoadStarted after a successful wait makes Response drop any later
                    // callbacks for this request.
                    lock (myLock)
                        LoadStarted = false;
                }
                else
                {
                    throw new ArgumentException("channel not found");
                }
            }
            finally
            {
                hdReader.ChannelManager.RemoveReferences(id);
            }
        }
    }
}
