/*
 * Keeps creation, modification and access times for an archive, along with a position and an
 * offset.
 */
using System;

internal class ArchiveTimestamps
{
    public const int MinimumOffset = int.MinValue;
    public const int NanosecondsPerSecond = 1000000000;
    private DateTime creationTime;
    private DateTime modifiedTime;
    private DateTime accessTime;
    private int position;
    private long offset;

    public void Initialize()
    {
    }

    public DateTime AccessTime
    {
        get { return accessTime; }
        private set { accessTime = value; }
    }

    public DateTime ModifiedTime
    {
        get { return modifiedTime; }
        private set { modifiedTime = value; }
    }

    public DateTime CreationTime
    {
        // No setter exists, so this returns whatever value the field was given when the object was
        // built.
        get { return creationTime; }
    }

    public int Position
    {
        get { return position; }
        private set { position = value; }
    }

    public long Offset
    {
        get { return offset; }
        private set { offset = value; }
    }

    public static DateTime FromTicks(long ticks)
    {
        // Ticks count 100-nanosecond intervals from 0001-01-01. A value outside DateTime's range
        // throws ArgumentOutOfRangeException, and the result is always marked as local time.
        return new DateTime(ticks, DateTimeKind.Local);
    }
}
