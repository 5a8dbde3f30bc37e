/*
 * A Feature with a name and a version string. Its Id property is a string and hides the numeric Id
 * inherited from Feature.
 */
using System;

namespace beldaLor.Application.Licensing
{
    public class Firm : Feature
    {
        private readonly string _name;
        private readonly Version _tmVersion;
        private readonly string _version;

        public string Id { get; }

        public string Version
        {
            get { return _version; }
        }

        public string Name
        {
            get { return _name; }
        }
    }
}
