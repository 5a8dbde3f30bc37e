/*
 * Serializable record that pairs a name with separate flags for allowing start and stop.
 */
namespace qualelia
{
    using System;

    [Serializable]
    public class ArchiverManualTriggerDiag
    {
        public string Name;
        public bool AllowStart;
        public bool AllowStop;

        public ArchiverManualTriggerDiag(string name)
        {
            Name = name;
        }
    }
}
