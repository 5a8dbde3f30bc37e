/*
 * Holds a serializable I/O configuration of modules, groups and a global technostring config, and
 * answers queries over the modules' analog and digital signals. Lookups go either by parsed
 * SignalId (module number, then the digital or analog list) or, when the text does not parse, by
 * case-insensitive name across all modules. The active-signal count is taken once, from the valid
 * signals, when the three-argument constructor runs and nothing in this class refreshes it
 * afterwards.
 */
using System;

namespace qualelia.IoConfiguration
{
    [Serializable]
    public class CIoConfig
    {
        protected CModule[] modules;
        protected CGroup[] groups;
        protected CGlobalTechnostringConfig technoConfig;
        private int activeSignals;

        public CIoConfig()
        {
            modules = new CModule[0];
            groups = new CGroup[0];
            technoConfig = new CGlobalTechnostringConfig();
            activeSignals = 0;
        }

        public CIoConfig(CModule[] modules, CGroup[] groups, CGlobalTechnostringConfig technoConfig)
        {
            // The arrays are stored by reference, not copied, and modules must be non-null because
            // CountSignals reads its Length straight away.
            this.modules = modules;
            this.groups = groups;
            this.technoConfig = technoConfig;
            activeSignals = CountSignals(true);
        }

        public CModule[] Modules { get { return modules; } }
        public CGroup[] Groups { get { return groups; } }
        public CGlobalTechnostringConfig TechnoConfig { get { return technoConfig; } }

        public CSignal Search(string id)
        {
            if (id == null || id == string.Empty)
                return null;
            bool success;
            SignalId sigId = SignalId.Parse(id, out success);

            // Once the text parses as an id, the name search is skipped, so an id that matches no
            // signal returns null even if some signal carries that text as its name.
            if (success) return Search(sigId);

            // First match wins: modules are scanned in array order, and within each module the
            // analog signals come before the digital ones.
            for (int i = 0; i < Modules.Length; ++i)
            {
                CSignal[] anas = Modules[i].Analog;
                for (int a = 0; a < anas.Length; a++)
                {
                    if (string.Compare(anas[a].Name, id, true) == 0)
                        return anas[a];
                }
                CSignal[] digs = Modules[i].Digital;
                for (int d = 0; d < digs.Length; d++)
                {
                    if (string.Compare(digs[d].Name, id, true) == 0)
                        return digs[d];
                }
            }
            return null;
        }
        public CSignal Search(SignalId id)
        {
            CModule module = null;
            for (int i = 0; i < modules.Length; i++)
            {
                // Only the first module with this number is searched, even if a later one has the
                // same number.
                if (modules[i].ModuleNr == id.ModuleNr)
                {
                    module = modules[i];
                    break;
                }
            }
            if (module == null)//not found
                return null;
            // ParentDigital chooses which list is searched; the other list is never checked.
            if (id.ParentDigital)
            {
                for (int i = 0; i < module.Digital.Length; i++)
                {
                    CSignal dig = module.Digital[i];
                    if (dig.Id == id)
                        return dig;
                }
            }
            else
            {
                for (int i = 0; i < module.Analog.Length; i++)
                {
                    CSignal ana = module.Analog[i];
                    if (ana.Id == id)
                        return ana;
                }
            }
            return null;
        }
        public int GetMinimumTimebase()
        {
            int timebase = int.MaxValue;
            foreach (CModule mod in modules)
            {
                // Only the first signal of each module is sampled, analog preferred; e.g. one
                // module whose Analog[0].Timebase is 100 and a digital-only module with 50 give
                // 50.
                if (mod.Analog.Length > 0)
                    timebase = Math.Min(timebase, mod.Analog[0].Timebase);
                else if (mod.Digital.Length > 0)
                    timebase = Math.Min(timebase, mod.Digital[0].Timebase);
            }
            // With no modules, or only modules without signals, the value stays int.MaxValue and
            // is replaced by the default 10000.
            if (timebase == int.MaxValue)
                timebase = 10000;
            return timebase;
        }
        /// <summary>
        /// With bOnlyValid false the list lengths are summed; with true, only signals whose Valid
        /// flag is set are counted.
        /// </summary>
        public int CountSignals(bool bOnlyValid)
        {
            int count = 0;
            for (int i = 0; i < modules.Length; i++)
            {
                if (!bOnlyValid)
                {
                    count += modules[i].Analog.Length + modules[i].Digital.Length;
                }
                else
                {
                    for (int j = 0; j < modules[i].Analog.Length; j++)
                        if (modules[i].Analog[j].Valid)
                            ++count;
                    for (int j = 0; j < modules[i].Digital.Length; j++)
                        if (modules[i].Digital[j].Valid)
                            ++count;
                }
            }

            return count;
        }

        public int ActiveSignals
        {
            get
            {
                return activeSignals;
            }
        }
    }

}
