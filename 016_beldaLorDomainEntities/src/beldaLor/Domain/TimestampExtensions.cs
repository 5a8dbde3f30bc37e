namespace beldaLor.Domain
{
    /// <summary>
    /// Timestamps as stored by filters and data: microseconds since 1970-01-01 UTC.
    /// </summary>
    public static class TimestampExtensions
    {
        public static long ToQualeliaTimestamp(this DateTime dateTime)
        {
            return (dateTime.ToUniversalTime() - DateTime.UnixEpoch).Ticks / TimeSpan.TicksPerMicrosecond;
        }

        public static DateTime QualeliaToDateTime(this long timestamp)
        {
            return DateTime.UnixEpoch.AddTicks(timestamp * TimeSpan.TicksPerMicrosecond);
        }
    }
}
