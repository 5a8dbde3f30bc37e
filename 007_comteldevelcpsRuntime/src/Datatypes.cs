/*
 * Reads and writes small tables inside a byte buffer, each as a pair: a struct that views one
 * table in place through a ValueRegion, and a plain mutable class that holds the same values apart
 * from the buffer. Reading starts at FromSource or ReadFrom, which follow the offset stored at the
 * buffer's current position and bind the region there. Getters look up each field's slot and fall
 * back to a default when the slot is absent. Writing goes through an IEncoderContext in the order
 * StartTable, one Add call per field, EndTable, which CreateWith wraps and CreateFrom feeds from a
 * box; ToBox goes the other way.
 */
namespace com.teldevel.cps.Runtime {
    /// <summary>
    /// View over a one-field table whose only field, slot 0, is a 32-bit unsigned value stored at
    /// vtable offset 4.
    /// </summary>
    public struct UInt32Field : IEncodedValue {
        /// <summary>
        /// Holds the table position and buffer; a default struct has no buffer, so Bind or Attach
        /// must run before any getter or setter.
        /// </summary>
        private ValueRegion region;
        /// <summary>
        /// Closes the table opened by BeginWrite or CreateWith and wraps the offset EndTable
        /// returns; calling it with no open table breaks the write order.
        /// </summary>
        public static Result<UInt32Field> CreateHandle(IEncoderContext a) { return new Result<UInt32Field>(a.EndTable()); }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        public void ReadValueInto(UInt32Box a) { a.SetValue(Value()); }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        /// <summary>
        /// The int at the buffer's current position is relative to that position, so both are
        /// added: with position 0 holding 12, the table starts at 12. The struct b arrives by
        /// value, so the caller's copy is never rebound.
        /// </summary>
        public static UInt32Field ReadFrom(IByteBuffer a, UInt32Field b) { return b.Attach(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
        /// <summary>
        /// Runs the whole write sequence for one value: open a one-slot table, add the field, close
        /// it and return its handle.
        /// </summary>
        public static Result<UInt32Field> CreateWith(IEncoderContext a, uint b) { a.StartTable(1); WriteValue(a, b); return CreateHandle(a); }
        /// <summary>
        /// A zero slot offset means the field was not written, so 0 is returned; otherwise the
        /// value is read at the slot offset added to the table position.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public uint Value() { int a = region.GetFieldOffset(4); if (a == 0) { return 0; } return region.GetBuffer().GetUInt32(a + region.GetPosition()); }
        /// <summary>
        /// Because this is a struct, the returned value is a copy that already holds the new
        /// region, which is how ReadFrom hands back a bound instance.
        /// </summary>
        public UInt32Field Attach(int a, IByteBuffer b) { Bind(a, b); return this; }
        /// <summary>
        /// Only overwrites bytes that already exist: when the field is absent there is no room to
        /// write into, nothing changes and false is returned.
        /// </summary>
        public bool TrySetValue(uint a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutUInt32(b + region.GetPosition(), a); return true; } return false; }
        /// <summary>
        /// A null box yields a default Result, and nothing is written to the encoder.
        /// </summary>
        public static Result<UInt32Field> CreateFrom(IEncoderContext a, UInt32Box b) { if (b == null) { return default; } return CreateWith(a, b.Value()); }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(1); }
        /// <summary>
        /// The box is filled once from the buffer and does not follow later changes made through
        /// TrySetValue.
        /// </summary>
        public UInt32Box ToBox() { UInt32Box a = new UInt32Box(); ReadValueInto(a); return a; }
        /// <summary>
        /// Slot 0 corresponds to vtable offset 4, which Value reads; 0 is passed as the default,
        /// the same value Value returns when the slot is absent.
        /// </summary>
        public static void WriteValue(IEncoderContext a, uint b) { a.AddUInt32(0, b, 0); }
        /// <summary>
        /// Reads the table at the buffer's root offset, starting from an unbound default struct.
        /// </summary>
        public static UInt32Field FromSource(IByteBuffer a) { return ReadFrom(a, default(UInt32Field)); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
    }
    /// <summary>
    /// Mutable holder for a UInt32Field value, used by ToBox and CreateFrom.
    /// </summary>
    public class UInt32Box {
        private uint value;
        [global::System.Runtime.CompilerServices.SpecialName]
        public uint Value() { return value; }
        /// <summary>
        /// Starts at 0, the same value an absent field reads as.
        /// </summary>
        public UInt32Box() { SetValue(0); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetValue(uint a) { value = a; }
    }
    /// <summary>
    /// Same layout and call order as UInt32Field, but the slot holds a single byte read as a bool.
    /// </summary>
    public struct BoolField2 : IEncodedValue {
        private ValueRegion region;
        public static Result<BoolField2> CreateHandle(IEncoderContext a) { return new Result<BoolField2>(a.EndTable()); }
        /// <summary>
        /// Slot 0 with default false, read back through vtable offset 4 by Value.
        /// </summary>
        public static void WriteValue(IEncoderContext a, bool b) { a.AddBool(0, b, false); }
        public static Result<BoolField2> CreateFrom(IEncoderContext a, BoolHolder2 b) { if (b == null) { return default; } return CreateWith(a, b.Value()); }
        /// <summary>
        /// Any nonzero byte reads as true; an absent slot reads as false.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public bool Value() { int a = region.GetFieldOffset(4); if (a == 0) { return false; } return region.GetBuffer().GetByte(a + region.GetPosition()) != 0; }
        /// <summary>
        /// True is stored as 1 and false as 0, one byte wide, and only when the slot already
        /// exists.
        /// </summary>
        public bool TrySetValue(bool a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutByte(b + region.GetPosition(), (byte)(a != false ? 1 : 0)); return true; } return false; }
        /// <summary>
        /// Same root-offset rule as UInt32Field.ReadFrom: the stored int is added to the current
        /// position.
        /// </summary>
        public static BoolField2 ReadFrom(IByteBuffer a, BoolField2 b) { return b.Rebind(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
        public void ReadInto(BoolHolder2 a) { a.SetValue(Value()); }
        public static Result<BoolField2> CreateWith(IEncoderContext a, bool b) { a.StartTable(1); WriteValue(a, b); return CreateHandle(a); }
        public BoolField2 Rebind(int a, IByteBuffer b) { Bind(a, b); return this; }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        /// <summary>
        /// The holder starts as false and is then overwritten with the value read from the table.
        /// </summary>
        public BoolHolder2 ToBox() { BoolHolder2 a = new BoolHolder2(); ReadInto(a); return a; }
        public static BoolField2 FromSource(IByteBuffer a) { return ReadFrom(a, default(BoolField2)); }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(1); }
    }
    public class BoolHolder2 {
        private bool value;
        /// <summary>
        /// Starts at false, matching an absent field.
        /// </summary>
        public BoolHolder2() { SetValue(false); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public bool Value() { return value; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetValue(bool a) { value = a; }
    }
    /// <summary>
    /// Same one-field 32-bit unsigned layout as UInt32Field, paired with UInt32Wrapper instead of
    /// UInt32Box.
    /// </summary>
    public struct UInt32Slot : IEncodedValue {
        private ValueRegion region;
        public static Result<UInt32Slot> CreateHandle(IEncoderContext a) { return new Result<UInt32Slot>(a.EndTable()); }
        public UInt32Slot Attach(int a, IByteBuffer b) { Bind(a, b); return this; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
        public static Result<UInt32Slot> CreateFrom(IEncoderContext a, UInt32Wrapper b) { if (b == null) { return default; } return CreateWith(a, b.Value()); }
        public static void WriteValue(IEncoderContext a, uint b) { a.AddUInt32(0, b, 0); }
        public UInt32Wrapper ToBox() { UInt32Wrapper a = new UInt32Wrapper(); CopyValueTo(a); return a; }
        /// <summary>
        /// An absent slot reads as 0; otherwise 4 bytes are read at the slot offset plus the table
        /// position.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public uint Value() { int a = region.GetFieldOffset(4); if (a == 0) { return 0; } return region.GetBuffer().GetUInt32(a + region.GetPosition()); }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        /// <summary>
        /// BeginWrite, WriteValue and CreateHandle in a single call.
        /// </summary>
        public static Result<UInt32Slot> CreateWith(IEncoderContext a, uint b) { a.StartTable(1); WriteValue(a, b); return CreateHandle(a); }
        /// <summary>
        /// Writes in place only when the field exists and returns false otherwise.
        /// </summary>
        public bool TrySetValue(uint a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutUInt32(b + region.GetPosition(), a); return true; } return false; }
        public static UInt32Slot FromSource(IByteBuffer a) { return ReadFrom(a, default(UInt32Slot)); }
        public static UInt32Slot ReadFrom(IByteBuffer a, UInt32Slot b) { return b.Attach(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        public void CopyValueTo(UInt32Wrapper a) { a.SetValue(Value()); }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(1); }
    }
    /// <summary>
    /// Mutable holder for a UInt32Slot value, starting at 0.
    /// </summary>
    public class UInt32Wrapper {
        private uint value;
        public UInt32Wrapper() { SetValue(0); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetValue(uint a) { value = a; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public uint Value() { return value; }
    }
    /// <summary>
    /// One-byte bool table with the same layout as BoolField2, paired with BoolWrapper.
    /// </summary>
    public struct BoolSlot : IEncodedValue {
        private ValueRegion region;
        /// <summary>
        /// Absent slot reads as false; any nonzero byte reads as true.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public bool Value() { int a = region.GetFieldOffset(4); if (a == 0) { return false; } return region.GetBuffer().GetByte(a + region.GetPosition()) != 0; }
        public static Result<BoolSlot> CreateWith(IEncoderContext a, bool b) { a.StartTable(1); WriteValue(a, b); return CreateHandle(a); }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        public void CopyValueTo(BoolWrapper a) { a.SetValue(Value()); }
        public BoolWrapper ToBox() { BoolWrapper a = new BoolWrapper(); CopyValueTo(a); return a; }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        public static void WriteValue(IEncoderContext a, bool b) { a.AddBool(0, b, false); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
        public static BoolSlot FromSource(IByteBuffer a) { return ReadFrom(a, default(BoolSlot)); }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(1); }
        /// <summary>
        /// Stores 1 or 0 in the existing byte; an absent field leaves the buffer unchanged and
        /// returns false.
        /// </summary>
        public bool TrySetValue(bool a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutByte(b + region.GetPosition(), (byte)(a != false ? 1 : 0)); return true; } return false; }
        public BoolSlot Attach(int a, IByteBuffer b) { Bind(a, b); return this; }
        public static Result<BoolSlot> CreateFrom(IEncoderContext a, BoolWrapper b) { if (b == null) { return default; } return CreateWith(a, b.Value()); }
        public static Result<BoolSlot> CreateHandle(IEncoderContext a) { return new Result<BoolSlot>(a.EndTable()); }
        /// <summary>
        /// Resolves the root offset relative to the buffer's current position and binds a copy of b
        /// there.
        /// </summary>
        public static BoolSlot ReadFrom(IByteBuffer a, BoolSlot b) { return b.Attach(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
    }
    public class BoolWrapper {
        private bool value;
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetValue(bool a) { value = a; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public bool Value() { return value; }
        public BoolWrapper() { SetValue(false); }
    }
    /// <summary>
    /// One-field table holding a signed 32-bit value at vtable offset 4.
    /// </summary>
    public struct Int32Field : IEncodedValue {
        private ValueRegion region;
        public static Result<Int32Field> CreateWith(IEncoderContext a, int b) { a.StartTable(1); WriteValue(a, b); return CreateHandle(a); }
        public static Int32Field FromSource(IByteBuffer a) { return ReadFrom(a, default(Int32Field)); }
        public static Int32Field ReadFrom(IByteBuffer a, Int32Field b) { return b.Attach(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(1); }
        /// <summary>
        /// Overwrites the existing 4 bytes in place; when the field is absent there is nothing to
        /// overwrite and false is returned.
        /// </summary>
        public bool TrySetValue(int a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutInt32(b + region.GetPosition(), a); return true; } return false; }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        public Int32Box ToBox() { Int32Box a = new Int32Box(); CopyValueTo(a); return a; }
        public Int32Field Attach(int a, IByteBuffer b) { Bind(a, b); return this; }
        public static Result<Int32Field> CreateHandle(IEncoderContext a) { return new Result<Int32Field>(a.EndTable()); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
        /// <summary>
        /// Absent slot reads as 0; otherwise a signed 32-bit value is read.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public int Value() { int a = region.GetFieldOffset(4); if (a == 0) { return 0; } return region.GetBuffer().GetInt32(a + region.GetPosition()); }
        public static Result<Int32Field> CreateFrom(IEncoderContext a, Int32Box b) { if (b == null) { return default; } return CreateWith(a, b.Value()); }
        public void CopyValueTo(Int32Box a) { a.SetValue(Value()); }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        /// <summary>
        /// Slot 0 with default 0, matching what Value returns for an absent field.
        /// </summary>
        public static void WriteValue(IEncoderContext a, int b) { a.AddInt32(0, b, 0); }
    }
    public class Int32Box {
        private int value;
        /// <summary>
        /// Starts at 0, matching an absent field.
        /// </summary>
        public Int32Box() { SetValue(0); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public int Value() { return value; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetValue(int a) { value = a; }
    }
    /// <summary>
    /// Two-field table: slot 0 at vtable offset 4 holds an ObjectKind stored as a 32-bit int, and
    /// slot 1 at offset 6 holds a string offset.
    /// </summary>
    public struct EnumValueField : IEncodedValue {
        private ValueRegion region;
        /// <summary>
        /// An absent slot returns null rather than an empty string; otherwise the string is read
        /// through the region at the slot offset plus the table position.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public string Label() { int a = region.GetFieldOffset(6); if (a == 0) { return null; } return region.ReadString(a + region.GetPosition()); }
        /// <summary>
        /// Only the kind can be changed in place, by overwriting its 4 bytes when the slot exists;
        /// nothing here rewrites the label.
        /// </summary>
        public bool TrySetKind(ObjectKind a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutInt32(b + region.GetPosition(), (int)a); return true; } return false; }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(2); }
        public EnumValueField Attach(int a, IByteBuffer b) { Bind(a, b); return this; }
        /// <summary>
        /// Slot 1 maps to vtable offset 6, the slot Label, GetBytes and GetSegment read; b must
        /// already be an offset built in the same encoder.
        /// </summary>
        public static void WriteBlob(IEncoderContext a, Blob b) { a.AddOffset(1, b.Value, 0); }
        /// <summary>
        /// An absent slot gives the enum's default; otherwise the stored int is cast without
        /// checking it against the declared members.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public ObjectKind Kind() { int a = region.GetFieldOffset(4); if (a == 0) { return default(ObjectKind); } return (ObjectKind)region.GetBuffer().GetInt32(a + region.GetPosition()); }
        /// <summary>
        /// The blob is added before the kind, so the order of Add calls does not follow slot
        /// numbers; the caller must already have built c.
        /// </summary>
        public static Result<EnumValueField> CreateWith(IEncoderContext a, ObjectKind b, Blob c) { a.StartTable(2); WriteBlob(a, c); WriteKind(a, b); return CreateHandle(a); }
        /// <summary>
        /// The string is created before CreateWith opens the table, so the table only records its
        /// offset; a null label leaves c as default.
        /// </summary>
        public static Result<EnumValueField> CreateFrom(IEncoderContext a, EnumValueBox b) { if (b == null) { return default; } Blob c; if (b.Label() != null) { c = a.CreateString(b.Label()); } else { c = default; } return CreateWith(a, b.Kind(), c); }
        public EnumValueBox ToBox() { EnumValueBox a = new EnumValueBox(); CopyValueTo(a); return a; }
        public static void WriteKind(IEncoderContext a, ObjectKind b) { a.AddInt32(0, (int)b, 0); }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        /// <summary>
        /// Reads slot 6, the label's slot, as a byte vector rather than decoded text.
        /// </summary>
        public byte[] GetBytes() { return region.ReadVectorArray<byte>(6); }
        public static EnumValueField FromSource(IByteBuffer a) { return ReadFrom(a, default(EnumValueField)); }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        public static EnumValueField ReadFrom(IByteBuffer a, EnumValueField b) { return b.Attach(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
        /// <summary>
        /// Copies both fields, so a null label read from the table stays null in the box.
        /// </summary>
        public void CopyValueTo(EnumValueBox a) { a.SetKind(Kind()); a.SetLabel(Label()); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
        /// <summary>
        /// Same slot as GetBytes, returned as a segment of the buffer wrapped in a Nullable.
        /// </summary>
        public global::System.Nullable<global::System.ArraySegment<byte>> GetSegment() { return region.ReadVectorSegment(6); }
        public static Result<EnumValueField> CreateHandle(IEncoderContext a) { return new Result<EnumValueField>(a.EndTable()); }
    }
    /// <summary>
    /// Mutable holder for EnumValueField, used by ToBox and CreateFrom.
    /// </summary>
    public class EnumValueBox {
        private ObjectKind kind;
        private string label;
        [global::System.Runtime.CompilerServices.SpecialName]
        public ObjectKind Kind() { return kind; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public string Label() { return label; }
        /// <summary>
        /// Starts with the default kind and a null label, the same values an empty table reads as.
        /// </summary>
        public EnumValueBox() { SetKind(default(ObjectKind)); SetLabel(null); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetKind(ObjectKind a) { kind = a; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetLabel(string a) { label = a; }
    }
    /// <summary>
    /// Two-field table: slot 0 at offset 4 is a 32-bit count and slot 1 at offset 6 is a 16-bit
    /// word.
    /// </summary>
    public struct MixedWordField : IEncodedValue {
        private ValueRegion region;
        public static Result<MixedWordField> CreateHandle(IEncoderContext a) { return new Result<MixedWordField>(a.EndTable()); }
        public static void BeginWrite(IEncoderContext a) { a.StartTable(2); }
        /// <summary>
        /// Writes 2 bytes at the word's slot when it exists; the count and word are checked and set
        /// separately.
        /// </summary>
        public bool TrySetWord(ushort a) { int b = region.GetFieldOffset(6); if (b != 0) { region.GetBuffer().PutUInt16(b + region.GetPosition(), a); return true; } return false; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public IByteBuffer Source() { return region.GetBuffer(); }
        public bool TrySetCount(uint a) { int b = region.GetFieldOffset(4); if (b != 0) { region.GetBuffer().PutUInt32(b + region.GetPosition(), a); return true; } return false; }
        /// <summary>
        /// Slot 1 maps to vtable offset 6, where Word and TrySetWord look.
        /// </summary>
        public static void WriteWord(IEncoderContext a, ushort b) { a.AddUInt16(1, b, 0); }
        public MixedWordField Attach(int a, IByteBuffer b) { Bind(a, b); return this; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public uint Count() { int a = region.GetFieldOffset(4); if (a == 0) { return 0; } return region.GetBuffer().GetUInt32(a + region.GetPosition()); }
        public static MixedWordField FromSource(IByteBuffer a) { return ReadFrom(a, default(MixedWordField)); }
        public static void WriteCount(IEncoderContext a, uint b) { a.AddUInt32(0, b, 0); }
        public void Bind(int a, IByteBuffer b) { region = new ValueRegion(a, b); }
        public static MixedWordField ReadFrom(IByteBuffer a, MixedWordField b) { return b.Attach(a.GetInt32(a.GetPosition()) + a.GetPosition(), a); }
        public static void EnsureInitialized() { ThrowHelper.EnsureCompatible(); }
        public MixedWordBox ToBox() { MixedWordBox a = new MixedWordBox(); CopyValueTo(a); return a; }
        /// <summary>
        /// Opens a two-slot table and writes the count and word before closing it; both are
        /// scalars, so nothing has to be built first.
        /// </summary>
        public static Result<MixedWordField> CreateWith(IEncoderContext a, uint b, ushort c) { a.StartTable(2); WriteCount(a, b); WriteWord(a, c); return CreateHandle(a); }
        public void CopyValueTo(MixedWordBox a) { a.SetCount(Count()); a.SetWord(Word()); }
        public static Result<MixedWordField> CreateFrom(IEncoderContext a, MixedWordBox b) { if (b == null) { return default; } return CreateWith(a, b.Count(), b.Word()); }
        /// <summary>
        /// An absent slot reads as 0; otherwise a 16-bit value is read at the slot offset plus the
        /// table position.
        /// </summary>
        [global::System.Runtime.CompilerServices.SpecialName]
        public ushort Word() { int a = region.GetFieldOffset(6); if (a == 0) { return 0; } return region.GetBuffer().GetUInt16(a + region.GetPosition()); }
    }
    /// <summary>
    /// Mutable holder for MixedWordField values.
    /// </summary>
    public class MixedWordBox {
        private uint count;
        private ushort word;
        [global::System.Runtime.CompilerServices.SpecialName]
        public uint Count() { return count; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetWord(ushort a) { word = a; }
        /// <summary>
        /// Both fields start at 0, matching a table where neither was written.
        /// </summary>
        public MixedWordBox() { SetCount(0u); SetWord(0); }
        [global::System.Runtime.CompilerServices.SpecialName]
        public void SetCount(uint a) { count = a; }
        [global::System.Runtime.CompilerServices.SpecialName]
        public ushort Word() { return word; }
    }
}
