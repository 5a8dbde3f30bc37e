/*
 * A plain mutable record of an entry's times, checksum, size and attribute flags.
 */
using System;

public sealed class EntryStatistics
{
    private DateTime createdTime;
    private DateTime modifiedTime;
    private int checksum;
    private int size;
    private bool isCompressed;
    private bool isHidden;
    private bool isReadOnly;

    /// <summary>
    /// None of the setters check their input, so negative sizes or any checksum value are stored as
    /// given.
    /// </summary>
    public bool IsReadOnly
    {
        get { return isReadOnly; }
        set { isReadOnly = value; }
    }

    public bool IsHidden
    {
        get { return isHidden; }
        set { isHidden = value; }
    }

    public bool IsCompressed
    {
        get { return isCompressed; }
        set { isCompressed = value; }
    }

    public DateTime ModifiedTime
    {
        get { return modifiedTime; }
        set { modifiedTime = value; }
    }

    public int Size
    {
        get { return size; }
        set { size = value; }
    }

    public DateTime CreatedTime
    {
        get { return createdTime; }
        set { createdTime = value; }
    }

    public int Checksum
    {
        get { return checksum; }
        set { checksum = value; }
    }
}
