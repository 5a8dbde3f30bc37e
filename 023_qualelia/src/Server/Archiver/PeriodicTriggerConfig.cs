/*
 * Period, daily start time and a trigger-at-start flag for a periodic trigger, with the minute and
 * hour setters clamping input to valid ranges. The period can only be changed through
 * PeriodMinutes.
 */
using System;

namespace qualelia.Server.Archiver
{
    [Serializable]
    public class PeriodicTriggerConfig
    {
        protected TimeSpan period;
        public TimeSpan Period
        {
            get
            {
                return period;
            }
        }
        public int PeriodMinutes
        {
            get
            {
                // Truncates to whole minutes; the setter only stores whole minutes anyway.
                return (int)period.TotalMinutes;
            }
            set
            {
                // Clamped to between one minute and one day: 0 becomes 1 and 2000 becomes 1440.
                int val = System.Math.Max(1, System.Math.Min(1440, value));
                period = TimeSpan.FromMinutes(val);
            }
        }

        protected TimeSpan startTime;
        public TimeSpan StartTime
        {
            get
            {
                return startTime;
            }
            set
            {
                // Unlike the hour and minute setters, this stores the value unclamped, seconds
                // included.
                startTime = value;
            }
        }
        public int StartHours
        {
            get
            {
                return startTime.Hours;
            }
            set
            {
                int val = System.Math.Max(0, System.Math.Min(23, value));
                // Keeps the minutes and drops any seconds; 25 becomes 23.
                startTime = new TimeSpan(val, startTime.Minutes, 0);
            }
        }
        public int StartMinutes
        {
            get
            {
                return startTime.Minutes;
            }
            set
            {
                // Clamped to 0 through 59 while keeping the hours and dropping any seconds.
                int val = System.Math.Max(0, System.Math.Min(59, value));
                startTime = new TimeSpan(startTime.Hours, val, 0);
            }
        }

        protected bool triggerAtStart;
        public bool TriggerAtStart
        {
            get
            {
                return triggerAtStart;
            }
            set
            {
                triggerAtStart = value;
            }
        }

        /// <summary>
        /// Defaults: hourly, starting at midnight, firing at start.
        /// </summary>
        public PeriodicTriggerConfig()
        {
            period = TimeSpan.FromMinutes(60);
            startTime = new TimeSpan(0,0,0);
            triggerAtStart = true;
        }
        /// <summary>
        /// Compares the backing fields directly, so a start time with seconds differs from one set
        /// through the hour and minute setters.
        /// </summary>
        public bool IsSame(PeriodicTriggerConfig config)
        {
            if (period != config.period)
                return false;
            if (startTime != config.startTime)
                return false;
            if (triggerAtStart != config.triggerAtStart)
                return false;
            return true;
        }
    }
}
