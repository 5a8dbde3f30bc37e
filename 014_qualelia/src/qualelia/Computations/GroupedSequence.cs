/*
 * Exception holding a string key, a sequence of names and a sequence of IObjectNode entries next
 * to a caller-supplied message; the three are read back through properties.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
    public sealed class GroupedSequence : ComputeException
    {
        readonly string key;
        readonly IEnumerable<string> names;
        readonly IEnumerable<IObjectNode> entries;

        public string Key
        {
            get
            {
                return key;
            }
        }

        public IEnumerable<IObjectNode> Entries
        {
            get
            {
                return entries;
            }
        }

        public IEnumerable<string> Names
        {
            get
            {
                return names;
            }
        }

        /// <summary>
        /// Both sequences are stored by reference, not copied, so a lazy or later-modified
        /// IEnumerable is enumerated only when a reader walks Names or Entries.
        /// </summary>
        public GroupedSequence(string key, IEnumerable<string> names, IEnumerable<IObjectNode> entries, string message) : base(message)
        {
            this.key = key;
            this.names = names;
            this.entries = entries;
        }
    }
}
