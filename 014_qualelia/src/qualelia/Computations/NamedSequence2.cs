/*
 * Exception pairing a name with a sequence of INamedMembers items and a caller-supplied message.
 */
using System.Collections.Generic;

namespace qualelia.Computations
{
    public class NamedSequence2 : ComputeException
    {
        readonly string name;
        readonly IEnumerable<INamedMembers> items;

        public string Name
        {
            get
            {
                return name;
            }
        }

        public IEnumerable<INamedMembers> Items
        {
            get
            {
                return items;
            }
        }

        /// <summary>
        /// The items sequence is kept by reference, so later changes to the underlying collection
        /// show through Items.
        /// </summary>
        public NamedSequence2(string name, IEnumerable<INamedMembers> items, string message) : base(message)
        {
            this.name = name;
            this.items = items;
        }
    }
}
