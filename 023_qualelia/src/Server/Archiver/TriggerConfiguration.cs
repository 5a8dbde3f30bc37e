/*
 * Describes when an archive trigger fires: a signal id, a trigger type such as RisingEdge, a level
 * value, an optional text value, and optional periodic and trigger-pool sources. The constructor
 * creates the nested PeriodicTriggerConfig and TriggerPoolConfiguration once and exposes them
 * through get-only properties, so callers edit them in place rather than replacing them. IsSame
 * compares every field and delegates to the nested objects' own IsSame.
 */
using System;

using qualelia.Utility;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class TriggerConfiguration
    {
        protected SignalId triggerSignal;
        protected TriggerType type;
        protected double level;
        protected string technostring;
        protected bool useTechno;

        protected PeriodicTriggerConfig periodic;
        protected bool usePeriodic;

        protected bool useTriggerPool;
        protected TriggerPoolConfiguration triggerPool;
        
        /// <summary>
        /// Both the periodic and the pool sources start switched off but already allocated, so
        /// IsSame can call into them without null checks.
        /// </summary>
        public TriggerConfiguration()
        {
            triggerSignal = new SignalId(0, 0, true);
            type = TriggerType.RisingEdge;
            level = 0.0;
            technostring = String.Empty;

            useTechno = false;

            periodic = new PeriodicTriggerConfig();
            usePeriodic = false;

            useTriggerPool = false;
            triggerPool = new TriggerPoolConfiguration();
        }

        public SignalId TriggerSignal
        {
            get { return triggerSignal; }
            set { triggerSignal = value; }
        }

        public TriggerType Type
        {
            get { return type; }
            set { type = value; }
        }

        public double Level
        {
            get { return level; }
            set { level = value; }
        }

        public string Technostring
        {
            get { return technostring; }
            // A null assignment is stored as an empty string, so this setter never leaves
            // technostring null and IsSame then compares empty with empty.
            set { if (value != null) technostring = value; else technostring = String.Empty; }
        }

        public bool UseTechno
        {
            get { return useTechno; }
            set { useTechno = value; }
        }

        public PeriodicTriggerConfig PeriodicTrigger
        {
            get { return periodic; }
        }

        public bool UsePeriodicTrigger
        {
            get { return usePeriodic; }
            set { usePeriodic = value; }
        }

        public bool UseTriggerPool
        {
            get { return useTriggerPool; }
            set { useTriggerPool = value; }
        }

        public TriggerPoolConfiguration TriggerPool
        {
            get { return triggerPool; }
        }

        /// <summary>
        /// The nested periodic and pool settings are compared even when their Use flags are off, so
        /// inactive settings that differ still make the result false; config must not be null.
        /// </summary>
        public bool IsSame(TriggerConfiguration config)
		{
            if (TriggerSignal != config.TriggerSignal) return false;
            if (Type != config.Type) return false;
            if (Level != config.Level) return false;
            if (Technostring != config.Technostring) return false;
            if (UseTechno != config.UseTechno) return false;
            if (usePeriodic != config.usePeriodic) return false;
            if (!periodic.IsSame(config.periodic)) return false;
            if (useTriggerPool != config.useTriggerPool) return false;
            if (!triggerPool.IsSame(config.triggerPool)) return false;
            
            return true;
		}
	}
}
