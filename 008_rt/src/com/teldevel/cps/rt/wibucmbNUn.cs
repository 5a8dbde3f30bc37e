/*
 * Builds, reads and checks small binary records, writing them through a ByteSink and reading them
 * back from a Buffer2. Each record struct wraps a BufferSlot. Its static helpers open a record
 * with acg(n), emit the fields and finish with CreateResult. Its getters look a field up, return a
 * default when the lookup gives zero, and otherwise read at that result plus the slot base. Each
 * *Info class is a mutable copy filled by CopyTo or ToInfo and fed back by the *Info writers,
 * while the static validators chain BitChecker calls over a record at a given position.
 */
using System;
using System.Collections.Generic;

namespace com.teldevel.cps.rt
{
    /// <summary>
    /// The three checks are joined with &amp;&amp;, so evaluation stops at the first false one and
    /// later checks never run on a record that failed earlier. The body is the same as
    /// SimpleRecordValidator.IsValid.
    /// </summary>
    public static class RecordValidator2
    {
        public static bool IsValid(BitChecker checker, uint position)
        {
            return checker.adb(position) && checker.zX8BWphT2b7JwRd_F(position, 4, 4uL, 4uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    /// <summary>
    /// Holds a kind and a name. Writer index 0 pairs with reader argument 4 for Kind, and index 1
    /// pairs with argument 6 for Name; the same 0/4, 1/6, 2/8 pairing holds in every struct here.
    /// </summary>
    public struct SymbolReference : IEntry
    {
        /// <summary>
        /// Every getter and setter goes through this slot, so a default struct that was never bound
        /// has no usable slot until SetSlot or Bind runs.
        /// </summary>
        private BufferSlot _slot;

        /// <summary>
        /// Despite its name this writes a new record: acg(2) opens it for two fields, the name and
        /// kind are stored, and CreateResult closes it. The StringRef must already have been
        /// emitted to the same writer.
        /// </summary>
        public static Result<SymbolReference> ReadSymbol(ByteSink writer, AguNXuYfAlco kind, StringRef name)
        {
            writer.acg(2);
            WriteName(writer, name);
            WriteKind(writer, kind);
            return CreateResult(writer);
        }

        /// <summary>
        /// Overwrites the kind in place only if the lookup finds the field, and returns false
        /// otherwise. It never adds a field that is absent from the record.
        /// </summary>
        public bool TrySetKind(AguNXuYfAlco kind)
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                _slot.aeg().D4zPvgRyYqsR(num + _slot.AZPT7MHgXicc4BrC(), (int)kind);
                return true;
            }
            return false;
        }

        /// <summary>
        /// A zero lookup means the field is absent, so the enum default is returned rather than
        /// reading at the bare slot base.
        /// </summary>
        public AguNXuYfAlco Kind()
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
                return default(AguNXuYfAlco);
            return (AguNXuYfAlco)_slot.aeg().aap(num + _slot.AZPT7MHgXicc4BrC());
        }

        public static void WriteKind(ByteSink writer, AguNXuYfAlco kind)
        {
            writer.vq2qzNBTv2Bb(0, (int)kind, 0);
        }

        /// <summary>
        /// A null info gives a default Result and writes nothing.
        /// </summary>
        public static Result<SymbolReference> ReadSymbolInfo(ByteSink writer, SymbolInfo info)
        {
            if (info == null)
                return default(Result<SymbolReference>);
            // The name is emitted through abz before ReadSymbol calls acg, so its StringRef exists
            // when WriteName stores it. A null name leaves a default StringRef instead.
            StringRef name = info.Name() != null ? writer.abz(info.Name()) : default(StringRef);
            return ReadSymbol(writer, info.Kind(), name);
        }

        /// <summary>
        /// Wraps the value returned by xAGHQQ47LyEO2o, so it is meant to be called after all fields
        /// of the open record have been written.
        /// </summary>
        public static Result<SymbolReference> CreateResult(ByteSink writer)
        {
            return new Result<SymbolReference>(writer.xAGHQQ47LyEO2o());
        }

        public SymbolInfo ToInfo()
        {
            SymbolInfo info = new SymbolInfo();
            CopyTo(info);
            return info;
        }

        public Buffer2 Buffer()
        {
            return _slot.aeg();
        }

        /// <summary>
        /// Returns null when the field is absent, which matches the null that a new SymbolInfo
        /// starts with.
        /// </summary>
        public string Name()
        {
            int num = _slot.cfjwQ4JTcxhgLw(6);
            if (num == 0)
                return null;
            return _slot.MnAqH1i8wF86d0(num + _slot.AZPT7MHgXicc4BrC());
        }

        public static void WriteName(ByteSink writer, StringRef name)
        {
            writer.LLfz2xnUCsCBMhN(1, name.mBU0qzKeGBN, 0);
        }

        public ArraySegment<byte>? GetNameSegment()
        {
            return _slot.aee(6);
        }

        /// <summary>
        /// Because this is a struct, Bind changes the copy it is called on and returns that copy. A
        /// struct passed in by value to a caller such as BindFrom leaves the caller's own variable
        /// unchanged.
        /// </summary>
        public SymbolReference Bind(int position, Buffer2 buffer)
        {
            SetSlot(position, buffer);
            return this;
        }

        public static void Recycle()
        {
            Helpers.aco();
        }

        public byte[] GetBytes()
        {
            return _slot.n1YwvQ527XMUF9DQWTr6_tL<byte>(6);
        }

        /// <summary>
        /// Opens a record for two fields without writing any, for callers that add fields with
        /// WriteName and WriteKind before calling CreateResult.
        /// </summary>
        public static void BeginRecord(ByteSink writer)
        {
            writer.acg(2);
        }

        public static SymbolReference BindFrom(Buffer2 buffer, SymbolReference reference)
        {
            // Reads an int stored at the buffer's base position and adds that base to it, giving
            // an absolute position. For example, a base of 8 holding the value 12 binds the struct
            // at 20.
            return reference.Bind(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        public static SymbolReference Create(Buffer2 buffer)
        {
            return BindFrom(buffer, default(SymbolReference));
        }

        public void SetSlot(int position, Buffer2 buffer)
        {
            _slot = new BufferSlot(position, buffer);
        }

        /// <summary>
        /// Copies both fields through the getters, so absent fields arrive as the enum default and
        /// null.
        /// </summary>
        public void CopyTo(SymbolInfo info)
        {
            info.SetKind(Kind());
            info.SetName(Name());
        }
    }

    /// <summary>
    /// Its constructor defaults equal what SymbolReference returns for absent fields, so converting
    /// a record with no fields gives the same values as new SymbolInfo().
    /// </summary>
    public class SymbolInfo
    {
        private AguNXuYfAlco _kind;
        private string _name;

        public void SetName(string name)
        {
            _name = name;
        }

        public string Name()
        {
            return _name;
        }

        public SymbolInfo()
        {
            SetKind(default(AguNXuYfAlco));
            SetName(null);
        }

        public AguNXuYfAlco Kind()
        {
            return _kind;
        }

        public void SetKind(AguNXuYfAlco kind)
        {
            _kind = kind;
        }
    }

    /// <summary>
    /// Adds an ada check on argument 6, the argument SymbolReference uses for Name, between the
    /// size check and the final check.
    /// </summary>
    public static class ExtendedRecordValidator
    {
        public static bool IsValid(BitChecker checker, uint position)
        {
            return checker.adb(position) && checker.zX8BWphT2b7JwRd_F(position, 4, 4uL, 4uL, false) && checker.ada(position, 6, false) && checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    /// <summary>
    /// Stores a uint at argument 4 and a ushort at argument 6. The writers use indices 0 and 1.
    /// </summary>
    public struct PairRecord : IEntry
    {
        private BufferSlot _slot;

        public static void WriteSecond(ByteSink writer, ushort second)
        {
            writer.GxhqaxnI7qrgnEZ(1, second, 0);
        }

        public Buffer2 Buffer()
        {
            return _slot.aeg();
        }

        /// <summary>
        /// Returns 0 when the field is absent, so a stored zero and a missing field read back the
        /// same.
        /// </summary>
        public ushort Second()
        {
            int num = _slot.cfjwQ4JTcxhgLw(6);
            if (num == 0)
                return 0;
            return _slot.aeg().GNmO653VvOnD4LT(num + _slot.AZPT7MHgXicc4BrC());
        }

        public void SetSlot(int position, Buffer2 buffer)
        {
            _slot = new BufferSlot(position, buffer);
        }

        /// <summary>
        /// Writes only into a field that already exists and returns false otherwise.
        /// </summary>
        public bool TrySetSecond(ushort second)
        {
            int num = _slot.cfjwQ4JTcxhgLw(6);
            if (num != 0)
            {
                _slot.aeg().FP91mhxLeFn1wNh(num + _slot.AZPT7MHgXicc4BrC(), second);
                return true;
            }
            return false;
        }

        public PairInfo ToInfo()
        {
            PairInfo info = new PairInfo();
            CopyTo(info);
            return info;
        }

        /// <summary>
        /// Same rule as TrySetSecond, applied to the 4-byte field found through argument 4.
        /// </summary>
        public bool TrySetFirst(uint first)
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                _slot.aeg().aba(num + _slot.AZPT7MHgXicc4BrC(), first);
                return true;
            }
            return false;
        }

        public static Result<PairRecord> CreateResult(ByteSink writer)
        {
            return new Result<PairRecord>(writer.xAGHQQ47LyEO2o());
        }

        public static PairRecord ReadFrom(Buffer2 buffer)
        {
            return BindFrom(buffer, default(PairRecord));
        }

        /// <summary>
        /// Also a writer despite its name: it opens a two-field record, stores first at index 0 and
        /// second at index 1, then closes it with CreateResult.
        /// </summary>
        public static Result<PairRecord> ReadPair(ByteSink writer, uint first, ushort second)
        {
            writer.acg(2);
            WriteFirst(writer, first);
            WriteSecond(writer, second);
            return CreateResult(writer);
        }

        public static void BeginWrite(ByteSink writer)
        {
            writer.acg(2);
        }

        public void CopyTo(PairInfo info)
        {
            info.SetFirst(First());
            info.SetSecond(Second());
        }

        public uint First()
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
                return 0u;
            return _slot.aeg().aau(num + _slot.AZPT7MHgXicc4BrC());
        }

        public PairRecord Bind(int position, Buffer2 buffer)
        {
            SetSlot(position, buffer);
            return this;
        }

        public static void WriteFirst(ByteSink writer, uint first)
        {
            writer.acc(0, first, 0u);
        }

        /// <summary>
        /// Applies the same relative-offset rule as SymbolReference.BindFrom, where the stored int
        /// plus the base position gives the record position.
        /// </summary>
        public static PairRecord BindFrom(Buffer2 buffer, PairRecord record)
        {
            return record.Bind(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        /// <summary>
        /// A null info gives a default Result. Otherwise both values are written as-is, including
        /// zeros.
        /// </summary>
        public static Result<PairRecord> ReadPairInfo(ByteSink writer, PairInfo info)
        {
            if (info == null)
                return default(Result<PairRecord>);
            return ReadPair(writer, info.First(), info.Second());
        }

        public static void Recycle()
        {
            Helpers.aco();
        }
    }

    public class PairInfo
    {
        private uint _first;
        private ushort _second;

        public void SetSecond(ushort second)
        {
            _second = second;
        }

        public PairInfo()
        {
            SetFirst(0u);
            SetSecond(0);
        }

        public void SetFirst(uint first)
        {
            _first = first;
        }

        public uint First()
        {
            return _first;
        }

        public ushort Second()
        {
            return _second;
        }
    }

    /// <summary>
    /// The size arguments equal the byte widths of the fields PairRecord reads: 4 for the uint at
    /// argument 4 and 2 for the ushort at argument 6.
    /// </summary>
    public static class PairRecordValidator
    {
        public static bool IsValid(BitChecker checker, uint position)
        {
            return checker.adb(position) && checker.zX8BWphT2b7JwRd_F(position, 4, 4uL, 4uL, false) && checker.zX8BWphT2b7JwRd_F(position, 6, 2uL, 2uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    /// <summary>
    /// Holds one boolean stored as a single byte. Nonzero reads as true, and writing stores 1 or 0.
    /// </summary>
    public struct FlagRecord : IEntry
    {
        private BufferSlot _slot;

        /// <summary>
        /// Opens a one-field record, matching the single value it writes.
        /// </summary>
        public static Result<FlagRecord> WriteFlag(ByteSink writer, bool flag)
        {
            writer.acg(1);
            WriteFlagValue(writer, flag);
            return CreateResult(writer);
        }

        public static void BeginWrite(ByteSink writer)
        {
            writer.acg(1);
        }

        public static Result<FlagRecord> CreateResult(ByteSink writer)
        {
            return new Result<FlagRecord>(writer.xAGHQQ47LyEO2o());
        }

        public static FlagRecord BindFrom(Buffer2 buffer, FlagRecord record)
        {
            return record.Bind(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        public FlagInfo ToInfo()
        {
            FlagInfo info = new FlagInfo();
            CopyTo(info);
            return info;
        }

        public FlagRecord Bind(int position, Buffer2 buffer)
        {
            SetSlot(position, buffer);
            return this;
        }

        public bool Flag()
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
                return false;
            // Any nonzero byte counts as true, so a stored 2 also reads back as true.
            return _slot.aeg().E7_78bkBG(num + _slot.AZPT7MHgXicc4BrC()) != 0;
        }

        public Buffer2 Buffer()
        {
            return _slot.aeg();
        }

        public static Result<FlagRecord> ReadFlagInfo(ByteSink writer, FlagInfo info)
        {
            if (info == null)
                return default(Result<FlagRecord>);
            return WriteFlag(writer, info.Flag());
        }

        /// <summary>
        /// Writes 1 for true and 0 for false, and only into an existing field.
        /// </summary>
        public bool TrySetFlag(bool flag)
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                _slot.aeg().EU56nCGal(num + _slot.AZPT7MHgXicc4BrC(), (byte)(flag ? 1 : 0));
                return true;
            }
            return false;
        }

        public static void Recycle()
        {
            Helpers.aco();
        }

        public void CopyTo(FlagInfo info)
        {
            info.SetFlag(Flag());
        }

        public void SetSlot(int position, Buffer2 buffer)
        {
            _slot = new BufferSlot(position, buffer);
        }

        /// <summary>
        /// Passes false as the last argument next to the value, as the int writers pass 0.
        /// </summary>
        public static void WriteFlagValue(ByteSink writer, bool flag)
        {
            writer.BnJn7T2fSYU75(0, flag, false);
        }

        public static FlagRecord ReadFrom(Buffer2 buffer)
        {
            return BindFrom(buffer, default(FlagRecord));
        }
    }

    public class FlagInfo
    {
        private bool _flag;

        public FlagInfo()
        {
            SetFlag(false);
        }

        public bool Flag()
        {
            return _flag;
        }

        public void SetFlag(bool flag)
        {
            _flag = flag;
        }
    }

    /// <summary>
    /// Uses 1 for both size arguments, the one-byte width that FlagRecord reads and writes for the
    /// flag.
    /// </summary>
    public static class FlagValidator
    {
        public static bool IsValid(BitChecker checker, uint position)
        {
            return checker.adb(position) && checker.zX8BWphT2b7JwRd_F(position, 4, 1uL, 1uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    /// <summary>
    /// Holds a single int found through argument 4 and written at index 0.
    /// </summary>
    public struct IntRecord : IEntry
    {
        private BufferSlot _slot;

        public void SetSlot(int position, Buffer2 buffer)
        {
            _slot = new BufferSlot(position, buffer);
        }

        public static IntRecord BindFrom(Buffer2 buffer, IntRecord record)
        {
            return record.Bind(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        /// <summary>
        /// Opens a one-field record, writes the value and closes it, so the Result covers only this
        /// int.
        /// </summary>
        public static Result<IntRecord> WriteInt(ByteSink writer, int value)
        {
            writer.acg(1);
            WriteValue(writer, value);
            return CreateResult(writer);
        }

        public void CopyTo(IntInfo info)
        {
            info.SetValue(Value());
        }

        public static void Recycle()
        {
            Helpers.aco();
        }

        /// <summary>
        /// Returns 0 when absent, which matches a new IntInfo.
        /// </summary>
        public int Value()
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
                return 0;
            return _slot.aeg().aap(num + _slot.AZPT7MHgXicc4BrC());
        }

        public static void BeginWrite(ByteSink writer)
        {
            writer.acg(1);
        }

        public static void WriteValue(ByteSink writer, int value)
        {
            writer.vq2qzNBTv2Bb(0, value, 0);
        }

        /// <summary>
        /// A null info gives a default Result without touching the writer.
        /// </summary>
        public static Result<IntRecord> WriteInfo(ByteSink writer, IntInfo info)
        {
            if (info == null)
                return default(Result<IntRecord>);
            return WriteInt(writer, info.Value());
        }

        public IntInfo ToInfo()
        {
            IntInfo info = new IntInfo();
            CopyTo(info);
            return info;
        }

        public Buffer2 Buffer()
        {
            return _slot.aeg();
        }

        public static Result<IntRecord> CreateResult(ByteSink writer)
        {
            return new Result<IntRecord>(writer.xAGHQQ47LyEO2o());
        }

        public static IntRecord ReadFrom(Buffer2 buffer)
        {
            return BindFrom(buffer, default(IntRecord));
        }

        public bool TrySetValue(int value)
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                _slot.aeg().D4zPvgRyYqsR(num + _slot.AZPT7MHgXicc4BrC(), value);
                return true;
            }
            return false;
        }

        public IntRecord Bind(int position, Buffer2 buffer)
        {
            SetSlot(position, buffer);
            return this;
        }
    }

    public class IntInfo
    {
        private int _value;

        public void SetValue(int value)
        {
            _value = value;
        }

        public int Value()
        {
            return _value;
        }

        public IntInfo()
        {
            SetValue(0);
        }
    }

    /// <summary>
    /// Checks one 4-byte field at argument 4, the layout IntRecord uses.
    /// </summary>
    public static class SimpleRecordValidator
    {
        public static bool IsValid(BitChecker checker, uint position)
        {
            return checker.adb(position) && checker.zX8BWphT2b7JwRd_F(position, 4, 4uL, 4uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(position);
        }
    }

    /// <summary>
    /// Holds a kind at argument 4, a name at argument 6 and a byte vector at argument 8. WriteBlob
    /// writes them at indices 0, 1 and 2.
    /// </summary>
    public struct BlobRecord : IEntry
    {
        private BufferSlot _slot;

        public static void WriteBlobId(ByteSink writer, Blob blob)
        {
            writer.LLfz2xnUCsCBMhN(2, blob.aea, 0);
        }

        /// <summary>
        /// Opens a three-field record and writes the blob reference, name and kind in that order.
        /// The blob and string must already exist in the writer, which is why ReadBlob builds them
        /// first.
        /// </summary>
        public static Result<BlobRecord> WriteBlob(ByteSink writer, AguNXuYfAlco kind, StringRef name, Blob blob)
        {
            writer.acg(3);
            WriteBlobId(writer, blob);
            WriteName(writer, name);
            WriteKind(writer, kind);
            return CreateResult(writer);
        }

        /// <summary>
        /// Makes the same call that the Blob builders below make first, with the element count as
        /// the middle argument.
        /// </summary>
        public static void WriteLength(ByteSink writer, int length)
        {
            writer.lRvno6lpPZ7l89CMP(1, length, 1);
        }

        public static BlobRecord Create(Buffer2 buffer)
        {
            return BindFrom(buffer, default(BlobRecord));
        }

        /// <summary>
        /// The position comes from GfhEu94_2KEOmj on the field lookup plus index. Nothing checks
        /// index against Count(), so callers must keep it below that count.
        /// </summary>
        public bool TrySetByte(int index, byte value)
        {
            int num = _slot.cfjwQ4JTcxhgLw(8);
            if (num != 0)
            {
                _slot.aeg().EU56nCGal(_slot.GfhEu94_2KEOmj(num) + index, value);
                return true;
            }
            return false;
        }

        public static Result<BlobRecord> CreateResult(ByteSink writer)
        {
            return new Result<BlobRecord>(writer.xAGHQQ47LyEO2o());
        }

        /// <summary>
        /// Despite its name it only calls acg(3), the same opening that WriteBlob uses for a
        /// three-field record.
        /// </summary>
        public static void Recycle(ByteSink writer)
        {
            writer.acg(3);
        }

        /// <summary>
        /// Sets a fresh list every time, so repeated calls replace the payload rather than append
        /// to it. An absent vector gives an empty list, not null.
        /// </summary>
        public void CopyTo(RequestContext context)
        {
            context.SetSession(Kind());
            context.SetLabel(Name());
            context.SetPayload(new List<byte>());
            int count = Count();
            for (int i = 0; i < count; i++)
                context.GetPayload().Add(GetByte(i));
        }

        public byte[] GetBytes()
        {
            return _slot.n1YwvQ527XMUF9DQWTr6_tL<byte>(8);
        }

        public RequestContext ToInfo()
        {
            RequestContext context = new RequestContext();
            CopyTo(context);
            return context;
        }

        public Buffer2 Buffer()
        {
            return _slot.aeg();
        }

        /// <summary>
        /// Writes the segment's Count as the header, then its bytes, and returns the Blob from
        /// I9JKMDGdDvJQYwX that WriteBlob later stores.
        /// </summary>
        public static Blob WriteSegment(ByteSink writer, ArraySegment<byte> segment)
        {
            writer.lRvno6lpPZ7l89CMP(1, segment.Count, 1);
            writer.utT8ELkwJ<byte>(segment);
            return writer.I9JKMDGdDvJQYwX();
        }

        public byte[] GetPayloadBytes()
        {
            return _slot.n1YwvQ527XMUF9DQWTr6_tL<byte>(6);
        }

        public static void Reset()
        {
            Helpers.aco();
        }

        /// <summary>
        /// The same relative-offset binding as the other structs: the int at the base plus the base
        /// gives the record position.
        /// </summary>
        public static BlobRecord BindFrom(Buffer2 buffer, BlobRecord record)
        {
            return record.Bind(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        public static void WriteKind(ByteSink writer, AguNXuYfAlco kind)
        {
            writer.vq2qzNBTv2Bb(0, (int)kind, 0);
        }

        public AguNXuYfAlco Kind()
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
                return default(AguNXuYfAlco);
            return (AguNXuYfAlco)_slot.aeg().aap(num + _slot.AZPT7MHgXicc4BrC());
        }

        public ArraySegment<byte>? GetPayloadSegment()
        {
            return _slot.aee(6);
        }

        public BlobRecord Bind(int position, Buffer2 buffer)
        {
            SetSlot(position, buffer);
            return this;
        }

        public void SetSlot(int position, Buffer2 buffer)
        {
            _slot = new BufferSlot(position, buffer);
        }

        /// <summary>
        /// Same sequence as WriteSegment but for a whole array. A null array throws on bytes.Length
        /// before anything is written.
        /// </summary>
        public static Blob WriteBytes(ByteSink writer, byte[] bytes)
        {
            writer.lRvno6lpPZ7l89CMP(1, bytes.Length, 1);
            writer.ace<byte>(bytes);
            return writer.I9JKMDGdDvJQYwX();
        }

        public string Name()
        {
            int num = _slot.cfjwQ4JTcxhgLw(6);
            if (num == 0)
                return null;
            return _slot.MnAqH1i8wF86d0(num + _slot.AZPT7MHgXicc4BrC());
        }

        public static void WriteName(ByteSink writer, StringRef name)
        {
            writer.LLfz2xnUCsCBMhN(1, name.mBU0qzKeGBN, 0);
        }

        /// <summary>
        /// Writes the count first, then the bytes from last to first, one uMGVTeCNQKIj_ call each.
        /// For example, {1, 2, 3} is emitted as 3, 2, 1.
        /// </summary>
        public static Blob WriteReversedBytes(ByteSink writer, byte[] bytes)
        {
            writer.lRvno6lpPZ7l89CMP(1, bytes.Length, 1);
            for (int i = bytes.Length - 1; i >= 0; i--)
                writer.uMGVTeCNQKIj_(bytes[i]);
            return writer.I9JKMDGdDvJQYwX();
        }

        /// <summary>
        /// Returns 0 when the vector is absent, whatever index is asked for.
        /// </summary>
        public byte GetByte(int index)
        {
            int num = _slot.cfjwQ4JTcxhgLw(8);
            if (num == 0)
                return 0;
            return _slot.aeg().E7_78bkBG(_slot.GfhEu94_2KEOmj(num) + index);
        }

        public ArraySegment<byte>? GetListSegment()
        {
            return _slot.aee(8);
        }

        public bool TrySetKind(AguNXuYfAlco kind)
        {
            int num = _slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                _slot.aeg().D4zPvgRyYqsR(num + _slot.AZPT7MHgXicc4BrC(), (int)kind);
                return true;
            }
            return false;
        }

        /// <summary>
        /// The same length value goes to both calls. Nothing here checks that data points to at
        /// least length readable bytes, so the caller must make sure it does.
        /// </summary>
        public static Blob WriteFromPointer(ByteSink writer, IntPtr data, int length)
        {
            writer.lRvno6lpPZ7l89CMP(1, length, 1);
            writer.abu<byte>(data, length);
            return writer.I9JKMDGdDvJQYwX();
        }

        /// <summary>
        /// Returns 0 for an absent vector, so loops such as the one in CopyTo simply run zero
        /// times.
        /// </summary>
        public int Count()
        {
            int num = _slot.cfjwQ4JTcxhgLw(8);
            if (num == 0)
                return 0;
            return _slot.aef(num);
        }

        /// <summary>
        /// Builds the label string and the payload vector before WriteBlob opens the record, so
        /// both references exist when it stores them. A null label or payload leaves a default
        /// reference, and the payload goes through WriteReversedBytes.
        /// </summary>
        public static Result<BlobRecord> ReadBlob(ByteSink writer, RequestContext context)
        {
            if (context == null)
                return default(Result<BlobRecord>);
            StringRef label = context.GetLabel() != null ? writer.abz(context.GetLabel()) : default(StringRef);
            Blob payload = default(Blob);
            if (context.GetPayload() != null)
                payload = WriteReversedBytes(writer, context.GetPayload().ToArray());
            return WriteBlob(writer, context.GetSession(), label, payload);
        }
    }
}
