/*
 * Tree of event definitions in which each module has a name and key, child modules, and the event
 * types it defines, each carrying its own name and key.
 */
using System.Collections.Generic;

namespace beldaLor.DataProcessing.Data
{
    public class EventDefinitionModule
    {
        public string Name { get; set; }
        public string Key { get; set; }
        public List<EventDefinitionModule> Modules;
        public List<EventTypeDefinition> EventTypes;
    }

    public class EventTypeDefinition
    {
        public string Name { get; set; }
        public string Key { get; set; }
    }
}
