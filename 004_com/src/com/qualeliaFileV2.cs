namespace com
{
    namespace teldevel
    {
        namespace cps
        {
            namespace Runtime
            {
                /// <summary>
                /// Plain holder of a Kind status and a message string, with no buffer behind it;
                /// its shape matches the int-plus-string layout that EntryValidator2 checks.
                /// </summary>
                public class ContextInfo
                {
                    private Kind status;
                    private string message;
                    public string Message
                    {
                        get
                        {
                            return message;
                        }
                        set
                        {
                            message = value;
                        }
                    }
                    public Kind Status
                    {
                        get
                        {
                            return status;
                        }
                        set
                        {
                            status = value;
                        }
                    }
                    public ContextInfo()
                    {
                        // Status starts at default(Kind) and Message starts null, so a fresh
                        // instance has no message text.
                        Status = default(Kind);
                        Message = null;
                    }
                }

                /// <summary>
                /// Checks a table that has a 4-byte scalar at field offset 4 and a string at offset
                /// 6.
                /// </summary>
                public static class EntryValidator2
                {
                    public static bool IsValidEntry(Verifier a, uint b)
                    {
                        // The && chain short-circuits, so each later check runs only after every
                        // earlier one has passed; the table end is checked last.
                        return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4UL, 4UL, false) && a.VerifyString(b, 6, false) && a.VerifyTableEnd(b);
                    }
                }

                /// <summary>
                /// Read/write view over a table with a uint Length at field offset 4 and a ushort
                /// Flags at offset 6. It is a struct holding only its BufferAccess, so copies of a
                /// view share the same underlying buffer.
                /// </summary>
                public struct RecordView : IEncodable
                {
                    /// <summary>
                    /// Position and buffer of the bound table; it is set only through SetState,
                    /// which Bind and GetRootAsRecordView call.
                    /// </summary>
                    private BufferAccess table;
                    /// <summary>
                    /// Builds a detached RecordHeader by copying both fields out of the buffer, so
                    /// later changes to the header do not touch the buffer.
                    /// </summary>
                    public RecordHeader CreateRecord()
                    {
                        RecordHeader a = new RecordHeader();
                        CopyHeader(a);
                        return a;
                    }
                    public ByteBuffer Source
                    {
                        get
                        {
                            return table.Buffer();
                        }
                    }
                    /// <summary>
                    /// Rebinds this struct and returns a copy of it. Callers must use the returned
                    /// value when they call Bind on a copy they do not hold.
                    /// </summary>
                    public RecordView Bind(int a, ByteBuffer b)
                    {
                        SetState(a, b);
                        return this;
                    }
                    /// <summary>
                    /// Closes the table that the Builder has open and wraps the position it returns
                    /// as a typed offset. It must follow StartRecordView or StartTable(2) and the
                    /// Add calls.
                    /// </summary>
                    public static Offset<RecordView> EndRecordView(Builder a)
                    {
                        return new Offset<RecordView>(a.EndTable());
                    }
                    public static void ValidateVersion()
                    {
                        Bootstrap.ValidateVersion();
                    }
                    /// <summary>
                    /// Reads the uint stored at field offset 4. A FieldOffset of 0 means the field
                    /// is absent, so the getter returns 0U, the same value AddLength passes as its
                    /// default.
                    /// </summary>
                    public uint Length
                    {
                        get
                        {
                            int a = table.FieldOffset(4);
                            if (a == 0)
                            {
                                return 0U;
                            }
                            // FieldOffset is relative to the table, so the table's own Position is
                            // added to get the absolute byte index in the buffer.
                            return table.Buffer().GetUint(a + table.Position());
                        }
                    }
                    /// <summary>
                    /// Reads the ushort at field offset 6, falling back to 0 when that field is
                    /// absent from the table.
                    /// </summary>
                    public ushort Flags
                    {
                        get
                        {
                            int a = table.FieldOffset(6);
                            if (a == 0)
                            {
                                return 0;
                            }
                            return table.Buffer().GetUshort(a + table.Position());
                        }
                    }
                    /// <summary>
                    /// The int at the buffer's current position is read as an offset from that
                    /// position to the root table. For example, with position 0 and a stored value
                    /// of 12, the view is bound at byte 12. Because b is passed by value, the
                    /// caller's own b stays unbound.
                    /// </summary>
                    public static RecordView GetRootAsRecordView(ByteBuffer a, RecordView b)
                    {
                        return b.Bind(a.GetInt(a.Position()) + a.Position(), a);
                    }
                    /// <summary>
                    /// Writes a whole RecordView in one call: it opens a two-field table, adds both
                    /// fields and closes it. Any nested data would have to be written before this
                    /// call, because the table is open only inside it.
                    /// </summary>
                    public static Offset<RecordView> CreateRecordView(Builder a, uint b, ushort c)
                    {
                        a.StartTable(2);
                        AddLength(a, b);
                        AddFlags(a, c);
                        return EndRecordView(a);
                    }
                    /// <summary>
                    /// Overwrites Flags in place and returns true. It returns false, leaving the
                    /// buffer unchanged, when the table was written without that field, because an
                    /// absent field has no bytes to overwrite.
                    /// </summary>
                    public bool SetFlags(ushort a)
                    {
                        int b = table.FieldOffset(6);
                        if (b != 0)
                        {
                            table.Buffer().PutUshort(b + table.Position(), a);
                            return true;
                        }
                        return false;
                    }
                    /// <summary>
                    /// Copies both fields into the given header; a null argument would throw on the
                    /// first assignment.
                    /// </summary>
                    public void CopyHeader(RecordHeader a)
                    {
                        a.Length = Length;
                        a.Flags = Flags;
                    }
                    /// <summary>
                    /// Slot 0 here pairs with field offset 4 in the getters, just as slot 1 in
                    /// AddFlags pairs with offset 6. The third argument is the same default the
                    /// getter returns for an absent field.
                    /// </summary>
                    public static void AddLength(Builder a, uint b)
                    {
                        a.AddUint(0, b, 0U);
                    }
                    public static void StartRecordView(Builder a)
                    {
                        a.StartTable(2);
                    }
                    public static RecordView GetRootAsRecordView(ByteBuffer a)
                    {
                        return GetRootAsRecordView(a, default(RecordView));
                    }
                    public static void AddFlags(Builder a, ushort b)
                    {
                        a.AddUshort(1, b, 0);
                    }
                    /// <summary>
                    /// A null header gives default(Offset&lt;RecordView&gt;) and writes nothing.
                    /// Otherwise both values are written through CreateRecordView.
                    /// </summary>
                    public static Offset<RecordView> Pack(Builder a, RecordHeader b)
                    {
                        if (b == null)
                        {
                            return default(Offset<RecordView>);
                        }
                        return CreateRecordView(a, b.Length, b.Flags);
                    }
                    public void SetState(int a, ByteBuffer b)
                    {
                        table = new BufferAccess(a, b);
                    }
                    /// <summary>
                    /// Same in-place rule as SetFlags: it returns true only when the uint field at
                    /// offset 4 is present in the table.
                    /// </summary>
                    public bool SetLength(uint a)
                    {
                        int b = table.FieldOffset(4);
                        if (b != 0)
                        {
                            table.Buffer().PutUint(b + table.Position(), a);
                            return true;
                        }
                        return false;
                    }
                }

                /// <summary>
                /// Detached copy of the RecordView fields. Both fields start at 0, which matches
                /// the values the view's getters return for absent fields.
                /// </summary>
                public class RecordHeader
                {
                    private uint length;
                    private ushort flags;
                    public uint Length
                    {
                        get
                        {
                            return length;
                        }
                        set
                        {
                            length = value;
                        }
                    }
                    public ushort Flags
                    {
                        get
                        {
                            return flags;
                        }
                        set
                        {
                            flags = value;
                        }
                    }
                    public RecordHeader()
                    {
                        Length = 0U;
                        Flags = 0;
                    }
                }

                /// <summary>
                /// Checks a 4-byte field at offset 4 and a 2-byte field at offset 6, the same
                /// layout RecordView reads for Length and Flags.
                /// </summary>
                public static class ShortFieldValidator
                {
                    public static bool IsValidShortEntry(Verifier a, uint b)
                    {
                        return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4UL, 4UL, false) && a.VerifyField(b, 6, 2UL, 2UL, false) && a.VerifyTableEnd(b);
                    }
                }

                /// <summary>
                /// View over a one-field table holding a bool at field offset 4, stored as a single
                /// byte.
                /// </summary>
                public struct FlagView : IEncodable
                {
                    private BufferAccess table;
                    public void FillFlagData(FlagData a)
                    {
                        a.Value = Value;
                    }
                    public static Offset<FlagView> Pack(Builder a, FlagData b)
                    {
                        if (b == null)
                        {
                            return default(Offset<FlagView>);
                        }
                        return CreateFlagView(a, b.Value);
                    }
                    /// <summary>
                    /// Slot 0 pairs with the field offset 4 that Value and SetValue read and write.
                    /// </summary>
                    public static void AddValue(Builder a, bool b)
                    {
                        a.AddBool(0, b, false);
                    }
                    public bool Value
                    {
                        get
                        {
                            int a = table.FieldOffset(4);
                            if (a == 0)
                            {
                                return false;
                            }
                            // Any nonzero stored byte reads as true, and an absent field reads as
                            // false.
                            return table.Buffer().Get(a + table.Position()) != 0;
                        }
                    }
                    public static void StartFlagView(Builder a)
                    {
                        a.StartTable(1);
                    }
                    /// <summary>
                    /// Writes 1 for true and 0 for false. It returns false without writing when the
                    /// field is absent, so a table built without the value cannot be switched in
                    /// place.
                    /// </summary>
                    public bool SetValue(bool a)
                    {
                        int b = table.FieldOffset(4);
                        if (b != 0)
                        {
                            table.Buffer().PutByte(b + table.Position(), (byte)(a ? 1 : 0));
                            return true;
                        }
                        return false;
                    }
                    public void SetState(int a, ByteBuffer b)
                    {
                        table = new BufferAccess(a, b);
                    }
                    public static Offset<FlagView> EndFlagView(Builder a)
                    {
                        return new Offset<FlagView>(a.EndTable());
                    }
                    public FlagView Bind(int a, ByteBuffer b)
                    {
                        SetState(a, b);
                        return this;
                    }
                    public static FlagView GetRootAsFlagView(ByteBuffer a)
                    {
                        return GetRootAsFlagView(a, default(FlagView));
                    }
                    public ByteBuffer Source
                    {
                        get
                        {
                            return table.Buffer();
                        }
                    }
                    /// <summary>
                    /// Opens a one-field table, adds the bool and closes the table, returning the
                    /// typed offset.
                    /// </summary>
                    public static Offset<FlagView> CreateFlagView(Builder a, bool b)
                    {
                        a.StartTable(1);
                        AddValue(a, b);
                        return EndFlagView(a);
                    }
                    public FlagData CreateFlagData()
                    {
                        FlagData a = new FlagData();
                        FillFlagData(a);
                        return a;
                    }
                    public static void ValidateVersion()
                    {
                        Bootstrap.ValidateVersion();
                    }
                    /// <summary>
                    /// Follows the same root-offset rule as GetRootAsRecordView: the int at the
                    /// buffer position is added to that position to locate the table.
                    /// </summary>
                    public static FlagView GetRootAsFlagView(ByteBuffer a, FlagView b)
                    {
                        return b.Bind(a.GetInt(a.Position()) + a.Position(), a);
                    }
                }

                /// <summary>
                /// Detached copy of the FlagView field; Value defaults to false, the same as an
                /// absent field in the buffer.
                /// </summary>
                public class FlagData
                {
                    private bool value;
                    public bool Value
                    {
                        get
                        {
                            return value;
                        }
                        set
                        {
                            this.value = value;
                        }
                    }
                    public FlagData()
                    {
                        Value = false;
                    }
                }

                /// <summary>
                /// Checks a single 1-byte field at offset 4, the layout FlagView reads.
                /// </summary>
                public static class ByteFieldValidator
                {
                    public static bool IsValidByteEntry(Verifier a, uint b)
                    {
                        return a.VerifyTableStart(b) && a.VerifyField(b, 4, 1UL, 1UL, false) && a.VerifyTableEnd(b);
                    }
                }

                /// <summary>
                /// View over a one-field table holding a signed int at field offset 4. Despite its
                /// name, the Offset value is only read and written as a plain int and is never
                /// followed to other data.
                /// </summary>
                public struct IntView : IEncodable
                {
                    private BufferAccess table;
                    public static Offset<IntView> CreateIntView(Builder a, int b)
                    {
                        a.StartTable(1);
                        AddOffset(a, b);
                        return EndIntView(a);
                    }
                    public void SetState(int a, ByteBuffer b)
                    {
                        table = new BufferAccess(a, b);
                    }
                    public int Offset
                    {
                        get
                        {
                            // An absent field reads as 0, so a stored 0 and a missing field cannot
                            // be told apart here.
                            int a = table.FieldOffset(4);
                            if (a == 0)
                            {
                                return 0;
                            }
                            return table.Buffer().GetInt(a + table.Position());
                        }
                    }
                    public static void AddOffset(Builder a, int b)
                    {
                        a.AddInt(0, b, 0);
                    }
                    public static Offset<IntView> EndIntView(Builder a)
                    {
                        return new Offset<IntView>(a.EndTable());
                    }
                    public static void ValidateVersion()
                    {
                        Bootstrap.ValidateVersion();
                    }
                    public static void StartIntView(Builder a)
                    {
                        a.StartTable(1);
                    }
                    public ByteBuffer Source
                    {
                        get
                        {
                            return table.Buffer();
                        }
                    }
                    /// <summary>
                    /// Overwrites the int at offset 4 in place. It returns false and writes nothing
                    /// when the table lacks that field.
                    /// </summary>
                    public bool SetOffset(int a)
                    {
                        int b = table.FieldOffset(4);
                        if (b != 0)
                        {
                            table.Buffer().PutInt(b + table.Position(), a);
                            return true;
                        }
                        return false;
                    }
                    public IntData CreateIntData()
                    {
                        IntData a = new IntData();
                        FillIntData(a);
                        return a;
                    }
                    /// <summary>
                    /// The root table sits at the buffer position plus the int stored there. For
                    /// example, position 8 with a stored value of 4 binds the view at byte 12.
                    /// </summary>
                    public static IntView GetRootAsIntView(ByteBuffer a, IntView b)
                    {
                        return b.Bind(a.GetInt(a.Position()) + a.Position(), a);
                    }
                    public static IntView GetRootAsIntView(ByteBuffer a)
                    {
                        return GetRootAsIntView(a, default(IntView));
                    }
                    public IntView Bind(int a, ByteBuffer b)
                    {
                        SetState(a, b);
                        return this;
                    }
                    /// <summary>
                    /// A null IntData gives a default offset and writes nothing. Otherwise its
                    /// Offset value goes through CreateIntView.
                    /// </summary>
                    public static Offset<IntView> Pack(Builder a, IntData b)
                    {
                        if (b == null)
                        {
                            return default(Offset<IntView>);
                        }
                        return CreateIntView(a, b.Offset);
                    }
                    public void FillIntData(IntData a)
                    {
                        a.Offset = Offset;
                    }
                }

                /// <summary>
                /// Detached copy of IntView's single int, starting at 0.
                /// </summary>
                public class IntData
                {
                    private int offset;
                    public int Offset
                    {
                        get
                        {
                            return offset;
                        }
                        set
                        {
                            offset = value;
                        }
                    }
                    public IntData()
                    {
                        Offset = 0;
                    }
                }

                /// <summary>
                /// Checks a single 4-byte field at offset 4, the layout IntView reads.
                /// </summary>
                public static class SimpleValidator
                {
                    public static bool IsValidSimpleEntry(Verifier a, uint b)
                    {
                        return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4UL, 4UL, false) && a.VerifyTableEnd(b);
                    }
                }

                /// <summary>
                /// View over a three-field table: a Kind status stored as an int at offset 4, a
                /// string at offset 6 and a byte vector at offset 8.
                /// </summary>
                public struct BytesView : IEncodable
                {
                    private BufferAccess table;
                    /// <summary>
                    /// Adds the array's bytes starting from the last element and moving to the
                    /// first. For example, {1, 2, 3} is added as 3, then 2, then 1. A null array
                    /// throws at b.Length.
                    /// </summary>
                    public static WriteResult WriteBytesReversed(Builder a, byte[] b)
                    {
                        a.StartVector(1, b.Length, 1);
                        for (int i = b.Length - 1; i >= 0; i--)
                        {
                            a.AddByte(b[i]);
                        }
                        return a.EndVector();
                    }
                    /// <summary>
                    /// Writes the segment's Count bytes as one vector using AddSegment, instead of
                    /// adding them byte by byte.
                    /// </summary>
                    public static WriteResult WriteBytesSegment(Builder a, System.ArraySegment<byte> b)
                    {
                        a.StartVector(1, b.Count, 1);
                        a.AddSegment(b);
                        return a.EndVector();
                    }
                    /// <summary>
                    /// Writes the string and the byte vector before CreateBytesView opens the
                    /// table, so both already have offsets when the table records them. A null
                    /// BytesData gives a default offset and writes nothing.
                    /// </summary>
                    public static Offset<BytesView> Pack(Builder a, BytesData b)
                    {
                        if (b == null)
                        {
                            return default(Offset<BytesView>);
                        }
                        // A null Message gives a default StringRef, which AddMessage then passes
                        // on as its Value.
                        StringRef message;
                        if (b.Message != null)
                        {
                            message = a.CreateString(b.Message);
                        }
                        else
                        {
                            message = default(StringRef);
                        }
                        // Stays at its default when Bytes is null, so no vector is written in that
                        // case.
                        WriteResult bytes = default(WriteResult);
                        if (b.Bytes != null)
                        {
                            // Copies the list into an array so that WriteBytesReversed can index
                            // it from the end.
                            byte[] array = b.Bytes.ToArray();
                            bytes = WriteBytesReversed(a, array);
                        }
                        return CreateBytesView(a, b.Status, message, bytes);
                    }
                    /// <summary>
                    /// Reads element a of the byte vector at offset 8 and returns 0 when the vector
                    /// field is absent. The index is added to the vector start as is, with no
                    /// comparison against Count.
                    /// </summary>
                    public byte ReadByte(int a)
                    {
                        int b = table.FieldOffset(8);
                        if (b == 0)
                        {
                            return 0;
                        }
                        return table.Buffer().Get(table.VectorStart(b) + a);
                    }
                    /// <summary>
                    /// Number of elements in the byte vector, or 0 when the field is absent;
                    /// FillBytesData uses it as its loop bound.
                    /// </summary>
                    public int Count
                    {
                        get
                        {
                            int a = table.FieldOffset(8);
                            if (a == 0)
                            {
                                return 0;
                            }
                            return table.VectorLength(a);
                        }
                    }
                    /// <summary>
                    /// Returns the bytes of the field at offset 6, the same offset the Message
                    /// getter reads as a string.
                    /// </summary>
                    public System.ArraySegment<byte>? GetMessageSegment()
                    {
                        return table.VectorAsSegment(6);
                    }
                    /// <summary>
                    /// Opens a three-field table and adds the byte-vector offset, then the message
                    /// offset, then the status int, before closing it. The string and vector
                    /// offsets must come from the same Builder, written before this call.
                    /// </summary>
                    public static Offset<BytesView> CreateBytesView(Builder a, Kind b, StringRef c, WriteResult d)
                    {
                        a.StartTable(3);
                        AddBytes(a, d);
                        AddMessage(a, c);
                        AddStatus(a, b);
                        return EndBytesView(a);
                    }
                    /// <summary>
                    /// Opens a byte vector of b elements, each 1 byte wide with 1-byte alignment,
                    /// the same arguments the Write* helpers pass.
                    /// </summary>
                    public static void StartBytesVector(Builder a, int b)
                    {
                        a.StartVector(1, b, 1);
                    }
                    /// <summary>
                    /// Stores the Kind as its int value at offset 4. It returns false when the
                    /// status field is absent.
                    /// </summary>
                    public bool SetStatus(Kind a)
                    {
                        int b = table.FieldOffset(4);
                        if (b != 0)
                        {
                            table.Buffer().PutInt(b + table.Position(), (int)a);
                            return true;
                        }
                        return false;
                    }
                    public static Offset<BytesView> EndBytesView(Builder a)
                    {
                        return new Offset<BytesView>(a.EndTable());
                    }
                    public ByteBuffer Source
                    {
                        get
                        {
                            return table.Buffer();
                        }
                    }
                    public static BytesView GetRootAsBytesView(ByteBuffer a, BytesView b)
                    {
                        return b.Bind(a.GetInt(a.Position()) + a.Position(), a);
                    }
                    /// <summary>
                    /// Adds the whole array in its given order in one AddArray call, in contrast to
                    /// WriteBytesReversed.
                    /// </summary>
                    public static WriteResult WriteBytes(Builder a, byte[] b)
                    {
                        a.StartVector(1, b.Length, 1);
                        a.AddArray(b);
                        return a.EndVector();
                    }
                    public BytesData CreateBytesData()
                    {
                        BytesData a = new BytesData();
                        FillBytesData(a);
                        return a;
                    }
                    public void SetState(int a, ByteBuffer b)
                    {
                        table = new BufferAccess(a, b);
                    }
                    public static BytesView GetRootAsBytesView(ByteBuffer a)
                    {
                        return GetRootAsBytesView(a, default(BytesView));
                    }
                    /// <summary>
                    /// Adds c bytes read from the unmanaged address b into a new vector. The caller
                    /// must ensure c bytes are readable there.
                    /// </summary>
                    public static WriteResult WriteBytesPointer(Builder a, System.IntPtr b, int c)
                    {
                        a.StartVector(1, c, 1);
                        a.AddMemory<byte>(b, c);
                        return a.EndVector();
                    }
                    /// <summary>
                    /// Copies the byte vector at offset 8 into a new array.
                    /// </summary>
                    public byte[] ReadBytesA()
                    {
                        return table.VectorAsArray<byte>(8);
                    }
                    /// <summary>
                    /// Writes one byte into the existing vector at offset 8, with no check of a
                    /// against Count. It returns false only when the vector field itself is absent.
                    /// </summary>
                    public bool SetByte(int a, byte b)
                    {
                        int c = table.FieldOffset(8);
                        if (c != 0)
                        {
                            table.Buffer().PutByte(table.VectorStart(c) + a, b);
                            return true;
                        }
                        return false;
                    }
                    public static void ValidateVersion()
                    {
                        Bootstrap.ValidateVersion();
                    }
                    public System.ArraySegment<byte>? GetBytesSegment()
                    {
                        return table.VectorAsSegment(8);
                    }
                    /// <summary>
                    /// Slot 0 pairs with offset 4. The enum is cast to int, matching the int read
                    /// in Status and the 4-byte check in ExtendedValidator.
                    /// </summary>
                    public static void AddStatus(Builder a, Kind b)
                    {
                        a.AddInt(0, (int)b, 0);
                    }
                    /// <summary>
                    /// Slot 2 pairs with offset 8, where ReadByte, Count and the segment readers
                    /// look for the vector.
                    /// </summary>
                    public static void AddBytes(Builder a, WriteResult b)
                    {
                        a.AddOffset(2, b.Value, 0);
                    }
                    /// <summary>
                    /// Reads the int at offset 4 and casts it to Kind, so values outside the named
                    /// members are passed through as they are; an absent field reads as
                    /// default(Kind).
                    /// </summary>
                    public Kind Status
                    {
                        get
                        {
                            int a = table.FieldOffset(4);
                            if (a == 0)
                            {
                                return default(Kind);
                            }
                            return (Kind)table.Buffer().GetInt(a + table.Position());
                        }
                    }
                    public BytesView Bind(int a, ByteBuffer b)
                    {
                        SetState(a, b);
                        return this;
                    }
                    /// <summary>
                    /// Slot 1 pairs with offset 6, which the Message getter reads.
                    /// </summary>
                    public static void AddMessage(Builder a, StringRef b)
                    {
                        a.AddOffset(1, b.Value, 0);
                    }
                    /// <summary>
                    /// Copies the field at offset 6, the string slot, into a byte array.
                    /// </summary>
                    public byte[] ReadBytesB()
                    {
                        return table.VectorAsArray<byte>(6);
                    }
                    /// <summary>
                    /// Always creates a new list, so an absent vector yields an empty Bytes list
                    /// rather than null. Each loop pass calls Count again and reads one byte
                    /// through ReadByte.
                    /// </summary>
                    public void FillBytesData(BytesData a)
                    {
                        a.Status = Status;
                        a.Message = Message;
                        a.Bytes = new System.Collections.Generic.List<byte>();
                        for (int i = 0; i < Count; i++)
                        {
                            a.Bytes.Add(ReadByte(i));
                        }
                    }
                    /// <summary>
                    /// Returns null when the string field is absent; otherwise it decodes the
                    /// string found from the field's absolute position.
                    /// </summary>
                    public string Message
                    {
                        get
                        {
                            int a = table.FieldOffset(6);
                            if (a == 0)
                            {
                                return null;
                            }
                            return table.ReadString(a + table.Position());
                        }
                    }
                    public static void StartBytesView(Builder a)
                    {
                        a.StartTable(3);
                    }
                }

                /// <summary>
                /// Detached copy of the BytesView fields. Message and Bytes start null, and Pack
                /// skips writing each of them while it stays null.
                /// </summary>
                public class BytesData
                {
                    private Kind status;
                    private string message;
                    private System.Collections.Generic.List<byte> bytes;
                    public Kind Status
                    {
                        get
                        {
                            return status;
                        }
                        set
                        {
                            status = value;
                        }
                    }
                    public string Message
                    {
                        get
                        {
                            return message;
                        }
                        set
                        {
                            message = value;
                        }
                    }
                    public BytesData()
                    {
                        Status = default(Kind);
                        Message = null;
                        Bytes = null;
                    }
                    public System.Collections.Generic.List<byte> Bytes
                    {
                        get
                        {
                            return bytes;
                        }
                        set
                        {
                            bytes = value;
                        }
                    }
                }

                /// <summary>
                /// Checks an int-sized field at offset 4, a string at offset 6 and a vector of
                /// 1-byte elements at offset 8, the layout BytesView reads.
                /// </summary>
                public static class ExtendedValidator
                {
                    public static bool IsValidExtendedEntry(Verifier a, uint b)
                    {
                        return a.VerifyTableStart(b) && a.VerifyField(b, 4, 4UL, 4UL, false) && a.VerifyString(b, 6, false) && a.VerifyVectorOfData(b, 8, 1UL, false) && a.VerifyTableEnd(b);
                    }
                }

                /// <summary>
                /// View over a table with no fields; it supports only binding, building an empty
                /// table and creating an empty data object.
                /// </summary>
                public struct EmptyRecordView : IEncodable
                {
                    private BufferAccess table;
                    public void SetState(int a, ByteBuffer b)
                    {
                        table = new BufferAccess(a, b);
                    }
                    /// <summary>
                    /// Left empty because the table has no fields to copy.
                    /// </summary>
                    public void FillEmptyRecordData(EmptyRecordData a)
                    {
                    }
                    public EmptyRecordData CreateEmptyRecordData()
                    {
                        EmptyRecordData a = new EmptyRecordData();
                        FillEmptyRecordData(a);
                        return a;
                    }
                    public EmptyRecordView Bind(int a, ByteBuffer b)
                    {
                        SetState(a, b);
                        return this;
                    }
                    public static void ValidateVersion()
                    {
                        Bootstrap.ValidateVersion();
                    }
                    public static EmptyRecordView GetRootAsEmptyRecordView(ByteBuffer a, EmptyRecordView b)
                    {
                        return b.Bind(a.GetInt(a.Position()) + a.Position(), a);
                    }
                    public static void StartEmptyRecordView(Builder a)
                    {
                        a.StartTable(0);
                    }
                    public static Offset<EmptyRecordView> EndEmptyRecordView(Builder a)
                    {
                        return new Offset<EmptyRecordView>(a.EndTable());
                    }
                    /// <summary>
                    /// A null argument gives a default offset. Any other instance writes an empty
                    /// table, since EmptyRecordData holds nothing to write.
                    /// </summary>
                    public static Offset<EmptyRecordView> Pack(Builder a, EmptyRecordData b)
                    {
                        if (b == null)
                        {
                            return default(Offset<EmptyRecordView>);
                        }
                        StartEmptyRecordView(a);
                        return EndEmptyRecordView(a);
                    }
                    public static EmptyRecordView GetRootAsEmptyRecordView(ByteBuffer a)
                    {
                        return GetRootAsEmptyRecordView(a, default(EmptyRecordView));
                    }
                    public ByteBuffer Source
                    {
                        get
                        {
                            return table.Buffer();
                        }
                    }
                }

                /// <summary>
                /// Field-less counterpart of EmptyRecordView used by Pack and
                /// CreateEmptyRecordData.
                /// </summary>
                public class EmptyRecordData
                {
                    public EmptyRecordData()
                    {
                    }
                }

                /// <summary>
                /// Checks only that the table starts and ends validly, with no field checks, the
                /// layout EmptyRecordView uses.
                /// </summary>
                public static class MinimalValidator
                {
                    public static bool IsValidMinimalEntry(Verifier a, uint b)
                    {
                        return a.VerifyTableStart(b) && a.VerifyTableEnd(b);
                    }
                }

                /// <summary>
                /// View over a two-field table whose fields are inline structs: a GuidField at
                /// offset 4 and a KeyBlock at offset 6. Both getters return null when their field
                /// is absent.
                /// </summary>
                public struct CompositeView : IEncodable
                {
                    private BufferAccess table;
                    public void SetState(int a, ByteBuffer b)
                    {
                        table = new BufferAccess(a, b);
                    }
                    /// <summary>
                    /// A struct field is read in place. The default KeyBlock is initialized at the
                    /// field's absolute position, so no offset is followed.
                    /// </summary>
                    public System.Nullable<KeyBlock> Detail
                    {
                        get
                        {
                            int a = table.FieldOffset(6);
                            if (a == 0)
                            {
                                return default(System.Nullable<KeyBlock>);
                            }
                            KeyBlock c;
                            c = default(KeyBlock);
                            return new System.Nullable<KeyBlock>(c.Initialize(a + table.Position(), table.Buffer()));
                        }
                    }
                    public static CompositeView GetRootAsCompositeView(ByteBuffer a)
                    {
                        return GetRootAsCompositeView(a, default(CompositeView));
                    }
                    /// <summary>
                    /// Slot 0 pairs with offset 4, which the Status getter reads. AddStruct records
                    /// where the struct was written.
                    /// </summary>
                    public static void AddStatus(Builder a, Offset<GuidField> b)
                    {
                        a.AddStruct(0, b.Value, 0);
                    }
                    public CompositeData CreateDetailData()
                    {
                        CompositeData a = new CompositeData();
                        FillDetailData(a);
                        return a;
                    }
                    /// <summary>
                    /// Converts each present struct into a separate object through ToBox or
                    /// CreateBuffer, and stores null for an absent one. The Status and Detail
                    /// getters each run twice here, once for HasValue and once for Value.
                    /// </summary>
                    public void FillDetailData(CompositeData a)
                    {
                        a.Status = (Status.HasValue ? Status.Value.ToBox() : null);
                        a.Detail = (Detail.HasValue ? Detail.Value.CreateBuffer() : null);
                    }
                    public CompositeView Bind(int a, ByteBuffer b)
                    {
                        SetState(a, b);
                        return this;
                    }
                    public ByteBuffer Source
                    {
                        get
                        {
                            return table.Buffer();
                        }
                    }
                    public static void StartCompositeView(Builder a)
                    {
                        a.StartTable(2);
                    }
                    /// <summary>
                    /// Slot 1 pairs with offset 6, which the Detail getter reads.
                    /// </summary>
                    public static void AddDetail(Builder a, Offset<KeyBlock> b)
                    {
                        a.AddStruct(1, b.Value, 0);
                    }
                    public static void ValidateVersion()
                    {
                        Bootstrap.ValidateVersion();
                    }
                    public static CompositeView GetRootAsCompositeView(ByteBuffer a, CompositeView b)
                    {
                        return b.Bind(a.GetInt(a.Position()) + a.Position(), a);
                    }
                    /// <summary>
                    /// Binds a default GuidField in place at the field's absolute position and
                    /// wraps it as nullable. A FieldOffset of 0 gives null instead.
                    /// </summary>
                    public System.Nullable<GuidField> Status
                    {
                        get
                        {
                            int a = table.FieldOffset(4);
                            if (a == 0)
                            {
                                return default(System.Nullable<GuidField>);
                            }
                            GuidField c;
                            c = default(GuidField);
                            return new System.Nullable<GuidField>(c.BindTo(a + table.Position(), table.Buffer()));
                        }
                    }
                    public static Offset<CompositeView> EndCompositeView(Builder a)
                    {
                        return new Offset<CompositeView>(a.EndTable());
                    }
                    /// <summary>
                    /// Unlike BytesView.Pack, it opens the table first and lets
                    /// GuidField.WriteGuidBoxed and KeyBlock.FromBuffer write the struct data while
                    /// the table is open, then adds their offsets.
                    /// </summary>
                    public static Offset<CompositeView> Pack(Builder a, CompositeData b)
                    {
                        if (b == null)
                        {
                            return default(Offset<CompositeView>);
                        }
                        StartCompositeView(a);
                        AddStatus(a, GuidField.WriteGuidBoxed(a, b.Status));
                        AddDetail(a, KeyBlock.FromBuffer(a, b.Detail));
                        return EndCompositeView(a);
                    }
                }

                /// <summary>
                /// Detached counterpart of CompositeView. The constructor fills both properties
                /// with new instances, so a fresh object passes non-null values to the writers in
                /// Pack.
                /// </summary>
                public class CompositeData
                {
                    private GuidBuffer status;
                    private BlockBuffer detail;
                    public GuidBuffer Status
                    {
                        get
                        {
                            return status;
                        }
                        set
                        {
                            status = value;
                        }
                    }
                    public BlockBuffer Detail
                    {
                        get
                        {
                            return detail;
                        }
                        set
                        {
                            detail = value;
                        }
                    }
                    public CompositeData()
                    {
                        Status = new GuidBuffer();
                        Detail = new BlockBuffer();
                    }
                }

                /// <summary>
                /// Checks a 16-byte field at offset 4 and a 64-byte field at offset 6, both with
                /// 1-byte alignment. These are the offsets where CompositeView reads its two inline
                /// structs.
                /// </summary>
                public static class WideFieldValidator
                {
                    public static bool IsValidWideEntry(Verifier a, uint b)
                    {
                        return a.VerifyTableStart(b) && a.VerifyField(b, 4, 16UL, 1UL, false) && a.VerifyField(b, 6, 64UL, 1UL, false) && a.VerifyTableEnd(b);
                    }
                }
            }
        }
    }
}
