/*
 * Holds one trigger condition: the signal to watch, the trigger type and a level. Defaults are
 * signal (0,0,true), a rising edge and 0.0. It provides a copying constructor and a field-by-field
 * IsSame check that the channel configuration relies on.
 */
namespace qualelia.Server.Archiver
{
    using System;

    [Serializable]
    public class VideoTriggerConfiguration
    {
        protected SignalId triggerSignal = new SignalId(0,0,true);
        protected TriggerType type = TriggerType.RisingEdge;
        protected double level = 0.0;

        public VideoTriggerConfiguration()
        {
        }

        /// <summary>
        /// Copies all three values from src; used when a channel is cloned.
        /// </summary>
        public VideoTriggerConfiguration(VideoTriggerConfiguration src)
        {
            triggerSignal = src.TriggerSignal;
            type = src.Type;
            level = src.Level;
        }

        public SignalId TriggerSignal
        {
            get
            {
                return triggerSignal;
            }
            set
            {
                triggerSignal = value;
            }
        }

        public TriggerType Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        public double Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }


        /// <summary>
        /// Levels are compared with exact equality, so values that differ by rounding count as
        /// different. A null argument throws on the first access.
        /// </summary>
        public bool IsSame(VideoTriggerConfiguration config)
        {
            if (TriggerSignal != config.TriggerSignal)
                return false;
            if (Type != config.Type)
                return false;
            if (Level != config.Level)
                return false;

            return true;
        }

    }
}
