/*
 * Holds the state of one open archive: the underlying stream and source, header, current record,
 * data model, tokens, text encoding and a change notifier. Some members are internal, some private
 * protected, and each setter has its own access level, so only certain parts of the code can
 * change them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public partial class ArchiveReader : IDisposable
{
    private protected IModuleSource buffer;
    internal FileHeader state;
    internal bool isOpen;
    internal bool isClosed;
    private ArchiveRecord currentRecord;
    private DataModel dataModel;
    private TokenCollection tokens;
    private int position;
    private bool isDirty;
    private bool isModified;
    private Encoding encoding;
    private readonly ChangeNotifier notifier;
    internal Stream stream;
    private protected bool isLocked;
    /// <summary>
    /// Stack of long positions, which suits saving and restoring stream offsets in last-in,
    /// first-out order.
    /// </summary>
    private readonly Stack<long> positions;
    internal readonly ArchiveTimestamps times;

    internal ArchiveRecord CurrentRecord
    {
        get { return currentRecord; }
        set { currentRecord = value; }
    }

    internal bool IsDirty
    {
        get { return isDirty; }
        // Only this class and derived classes in the same assembly can mark the reader dirty.
        private protected set { isDirty = value; }
    }

    public bool HasStream
    {
        // True whenever a stream is attached; it does not check whether the stream is readable.
        get { return stream != null; }
    }

    public ChangeNotifier Notifier
    {
        get { return notifier; }
    }

    public Encoding Encoding
    {
        get { return encoding; }
        set { encoding = value; }
    }

    public DataModel DataModel
    {
        get { return dataModel; }
        internal set { dataModel = value; }
    }

    public int Position
    {
        get { return position; }
        protected set { position = value; }
    }
}
