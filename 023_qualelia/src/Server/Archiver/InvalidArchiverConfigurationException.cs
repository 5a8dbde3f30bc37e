using System;

using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    /// <summary>
    /// Thrown by LoadFromXml when a required element is missing. NodeName is the parent node and
    /// MemberName the missing child, with an empty MemberName for the root.
    /// </summary>
    [Serializable]
	public class InvalidArchiverConfigurationException : System.ApplicationException
    {
        public string NodeName;
        public string MemberName;
		/// <summary>
		/// Initializes a new instance of the InvalidArchiverConfigurationException class.
        /// </summary>
        public InvalidArchiverConfigurationException()
        {
            this.NodeName = string.Empty;
            this.MemberName = string.Empty;
        }

		/// <summary>
		/// Initializes a new instance of the InvalidArchiverConfigurationException class.
        /// </summary>
        public InvalidArchiverConfigurationException(string nodeName, string memberName)
        {
            this.NodeName = nodeName;
            this.MemberName = memberName;
        }
    } //end InvalidArchiverConfigurationException
}
