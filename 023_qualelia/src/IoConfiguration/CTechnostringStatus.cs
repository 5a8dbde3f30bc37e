/*
 * Serializable status record for a technostring: the current string, status text, an error flag, a
 * message counter and timestamps, including one per section. Serialization is delegated to
 * SerializationHelper through ISerializable, without the version number that the global config
 * passes.
 */
namespace qualelia.IoConfiguration
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    [Serializable]
    public class CTechnostringStatus : ISerializable
    {
        public string CurrentString;
        public string StatusText;
        public bool ErrorOccurred;
        public long MessageCounter;
        public long Timestamp;
        public List<long> SectionTimestamps; 

        #region Constructor
        /// <summary>
        /// Leaves every field at its default, so SectionTimestamps is null until a caller assigns a
        /// list.
        /// </summary>
        public CTechnostringStatus()
        { }
        #endregion

        #region ISerializable Members

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Serialize(this, typeof(CTechnostringStatus), info);
        }


        /// <summary>
        /// Deserialization constructor used by the runtime for ISerializable types.
        /// </summary>
        protected CTechnostringStatus(SerializationInfo info, StreamingContext context)
        {
            SerializationHelper.Deserialize(this, typeof(CTechnostringStatus), info);
        }

        #endregion
    }
}
