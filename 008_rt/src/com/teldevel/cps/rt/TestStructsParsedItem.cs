/*
 * Provides fixed-size field accessors for 32-bit integers, 16-byte blocks, 64-bit unsigned
 * integers and booleans, each paired with a mutable holder class, plus three static check classes.
 * A field struct is first bound to a position in a Buffer2 through CreateSlot or a chaining
 * wrapper, and its read and write methods then go through the stored slot. Encoding runs the other
 * way: a ByteSink is started with acg or ach, the value is written, and Wrap or acj turns the
 * writer's state into a Result. The holder classes carry values between these two paths, via
 * CopyTo/CreateValue on one side and ReadFrom/EncodeValue on the other.
 */
using System.Runtime.CompilerServices;

namespace com.teldevel.cps.rt
{
    public struct Int32Field : IEntry
    {
        /// <summary>
        /// Set only by CreateSlot; a default-constructed field holds a default BufferSlot until it
        /// is bound.
        /// </summary>
        private BufferSlot slot;

        /// <summary>
        /// Overwrites the slot in this copy only; since the type is a struct, copies made earlier
        /// keep their old binding.
        /// </summary>
        public void CreateSlot(int position, Buffer2 buffer)
        {
            slot = new BufferSlot(position, buffer);
        }

        /// <summary>
        /// Reads nothing from a buffer: it encodes the holder's value into writer. A null holder
        /// yields a default Result and leaves writer untouched.
        /// </summary>
        public static Result<Int32Field> ReadValue(ByteSink writer, Int32Value value)
        {
            if (value == null)
            {
                return default(Result<Int32Field>);
            }
            return EncodeValue(writer, value.GetValue());
        }

        /// <summary>
        /// Returns the bound struct by value, so AppendTo can bind a fresh default instance in a
        /// single expression.
        /// </summary>
        public Int32Field Assign(int position, Buffer2 buffer)
        {
            CreateSlot(position, buffer);
            return this;
        }

        public static Result<Int32Field> Wrap(ByteSink writer)
        {
            // Wraps whatever xAGHQQ47LyEO2o returns at this moment, so it must come after the
            // value has been written.
            return new Result<Int32Field>(writer.xAGHQQ47LyEO2o());
        }

        public Int32Value CreateValue()
        {
            Int32Value int32Value = new Int32Value();
            CopyTo(int32Value);
            return int32Value;
        }

        public static Int32Field Append(Buffer2 buffer)
        {
            return AppendTo(buffer, default(Int32Field));
        }

        public static Int32Field AppendTo(Buffer2 buffer, Int32Field field)
        {
            // The bound position is the int that buffer.aap returns at YbY6koYMTLWrSGjNxq, plus
            // that same position. For example, position 8 with aap returning 12 binds the field at
            // 20.
            return field.Assign(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        [SpecialName]
        public Buffer2 GetBuffer()
        {
            return slot.aeg();
        }

        public bool TrySetValue(int value)
        {
            // A zero result from cfjwQ4JTcxhgLw(4) means there is no place to write, so the buffer
            // stays unchanged and false is returned. Otherwise the value goes at that result plus
            // AZPT7MHgXicc4BrC.
            int num = slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                slot.aeg().D4zPvgRyYqsR(num + slot.AZPT7MHgXicc4BrC(), value);
                return true;
            }
            return false;
        }

        public static Result<Int32Field> EncodeValue(ByteSink writer, int value)
        {
            // Order matters: acg(1) starts the writer, then the value is written, and Wrap reads
            // the writer's result last.
            writer.acg(1);
            WriteInt32(writer, value);
            return Wrap(writer);
        }

        public static void Validate()
        {
            Helpers.aco();
        }

        public static void WriteInt32(ByteSink writer, int value)
        {
            writer.vq2qzNBTv2Bb(0, value, 0);
        }

        [SpecialName]
        public int ReadInt()
        {
            // Uses the same cfjwQ4JTcxhgLw(4) lookup as TrySetValue, so a field with no place
            // reads as 0, which looks the same as a stored zero.
            int num = slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
            {
                return 0;
            }
            return slot.aeg()
                .aap(num + slot.AZPT7MHgXicc4BrC());
        }

        public static void Begin(ByteSink writer)
        {
            // This is the same call EncodeValue opens with, so a manual sequence is Begin,
            // WriteInt32, then Wrap.
            writer.acg(1);
        }

        public void CopyTo(Int32Value target)
        {
            // Reads through ReadInt, so a field with no place sets the target to 0.
            target.SetValue(ReadInt());
        }
    }

    /// <summary>
    /// Starts at 0 and carries a value between a bound Int32Field's CopyTo and the static
    /// ReadValue.
    /// </summary>
    public class Int32Value
    {
        private int value;

        [SpecialName]
        public int GetValue()
        {
            return value;
        }

        public Int32Value()
        {
            SetValue(0);
        }

        [SpecialName]
        public void SetValue(int value)
        {
            this.value = value;
        }
    }

    public static class Fixed32Checks
    {
        public static bool IsFixed32Present(BitChecker checker, uint offset)
        {
            // The && chain short-circuits: zX8BWphT2b7JwRd_F runs only if adb is true, and
            // ieeLYnOD_BqLFrNzsJLO only if both earlier calls are true.
            return checker.adb(offset) && checker.zX8BWphT2b7JwRd_F(offset, 4, 4uL, 4uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(offset);
        }
    }

    public struct Fixed128Field : IEntry
    {
        private ByteFieldSlot slot;

        public byte ReadByte(int index)
        {
            // The byte comes from Mq0NN6W6W4MnmGk9 plus index. FillBlock passes indexes 0 to 15.
            return slot.ihJJ5Buq7jSp()
                .E7_78bkBG(slot.Mq0NN6W6W4MnmGk9() + index);
        }

        public Block128Value CreateBlock()
        {
            Block128Value block = new Block128Value();
            FillBlock(block);
            return block;
        }

        public void FillBlock(Block128Value target)
        {
            // Gives target a new 16-byte array before filling it, so an array taken earlier from
            // target keeps its old contents. Byte i is then copied from the slot's base plus i.
            target.SetBytes(new byte[16]);
            for (int i = 0; i < 16; i++)
            {
                target.GetBytes()[i] = ReadByte(i);
            }
        }

        public static Result<Fixed128Field> Read(ByteSink writer, Block128Value value)
        {
            // A null holder yields a default Result without writing. Otherwise the holder's array
            // goes to WriteBlock, which reads indexes 0 to 15 and so needs at least 16 bytes.
            if (value == null)
            {
                return default(Result<Fixed128Field>);
            }
            byte[] data = value.GetBytes();
            return WriteBlock(writer, data);
        }

        public static Result<Fixed128Field> WriteBlock(ByteSink writer, byte[] data)
        {
            // After ach(1, 16), the bytes are fed from last to first: data[15] is written first
            // and data[0] last.
            writer.ach(1, 16);
            for (int num = 16; num > 0; num--)
            {
                writer.KjeTEZAbVQZvF(data[num - 1]);
            }
            // The result comes from acj here, not from xAGHQQ47LyEO2o as in the Wrap methods of
            // the other fields.
            return new Result<Fixed128Field>(writer.acj());
        }

        public Fixed128Field WithSlot(int position, Buffer2 buffer)
        {
            CreateSlot(position, buffer);
            return this;
        }

        public void SetByte(int index, byte value)
        {
            // Writes at the same base-plus-index location that ReadByte reads, so SetByte(i, b)
            // followed by ReadByte(i) gives back b.
            slot.ihJJ5Buq7jSp()
                .EU56nCGal(slot.Mq0NN6W6W4MnmGk9() + index, value);
        }

        public void CreateSlot(int position, Buffer2 buffer)
        {
            slot = new ByteFieldSlot(position, buffer);
        }

        [SpecialName]
        public Buffer2 GetBuffer()
        {
            return slot.ihJJ5Buq7jSp();
        }
    }

    public class Block128Value
    {
        /// <summary>
        /// SetBytes stores the given reference as is, so a caller can replace the default 16-byte
        /// array with an array of any length.
        /// </summary>
        private byte[] bytes;

        [SpecialName]
        public byte[] GetBytes()
        {
            return bytes;
        }

        [SpecialName]
        public void SetBytes(byte[] value)
        {
            bytes = value;
        }

        public Block128Value()
        {
            SetBytes(new byte[16]);
        }
    }

    /// <summary>
    /// Same binding, lookup and encoding steps as Int32Field; reads go through A4zxCYLs0qbkwE and
    /// writes through gWoiBYbYcuU2rw.
    /// </summary>
    public struct UInt64Field : IEntry
    {
        private BufferSlot slot;

        public void CopyTo(UInt64Value target)
        {
            target.SetValue(ReadUInt64());
        }

        public static void Validate()
        {
            Helpers.aco();
        }

        public UInt64Field WithSlot(int position, Buffer2 buffer)
        {
            CreateSlot(position, buffer);
            return this;
        }

        [SpecialName]
        public Buffer2 GetBuffer()
        {
            return slot.aeg();
        }

        public static void WriteUInt64(ByteSink writer, ulong value)
        {
            writer.iEuTD5w65qedVr(0, value, 0uL);
        }

        public UInt64Value CreateValue()
        {
            UInt64Value uint64Value = new UInt64Value();
            CopyTo(uint64Value);
            return uint64Value;
        }

        public static Result<UInt64Field> Wrap(ByteSink writer)
        {
            return new Result<UInt64Field>(writer.xAGHQQ47LyEO2o());
        }

        public static UInt64Field AppendTo(Buffer2 buffer, UInt64Field field)
        {
            return field.WithSlot(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }

        public static Result<UInt64Field> ReadFrom(ByteSink writer, UInt64Value value)
        {
            if (value == null)
            {
                return default(Result<UInt64Field>);
            }
            return EncodeValue(writer, value.GetValue());
        }

        public void CreateSlot(int position, Buffer2 buffer)
        {
            slot = new BufferSlot(position, buffer);
        }

        public bool TrySetValue(ulong value)
        {
            // cfjwQ4JTcxhgLw is called with 4 here too, as in the 32-bit field. A zero result
            // leaves the buffer untouched and returns false.
            int num = slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                slot.aeg().gWoiBYbYcuU2rw(num + slot.AZPT7MHgXicc4BrC(), value);
                return true;
            }
            return false;
        }

        public static Result<UInt64Field> EncodeValue(ByteSink writer, ulong value)
        {
            writer.acg(1);
            WriteUInt64(writer, value);
            return Wrap(writer);
        }

        public static UInt64Field Append(Buffer2 buffer)
        {
            return AppendTo(buffer, default(UInt64Field));
        }

        public static void Begin(ByteSink writer)
        {
            writer.acg(1);
        }

        [SpecialName]
        public ulong ReadUInt64()
        {
            int num = slot.cfjwQ4JTcxhgLw(4);
            // Returns 0 when no place is found, which cannot be told apart from a stored 0.
            if (num == 0)
            {
                return 0uL;
            }
            return slot.aeg()
                .A4zxCYLs0qbkwE(num + slot.AZPT7MHgXicc4BrC());
        }
    }

    public class UInt64Value
    {
        private ulong value;

        [SpecialName]
        public void SetValue(ulong value)
        {
            this.value = value;
        }

        [SpecialName]
        public ulong GetValue()
        {
            return value;
        }

        public UInt64Value()
        {
            SetValue(0uL);
        }
    }

    public static class Fixed64Checks
    {
        public static bool IsFixed64Present(BitChecker checker, uint offset)
        {
            // Same chain as Fixed32Checks, except that 8uL is passed twice where that check passes
            // 4uL.
            return checker.adb(offset) && checker.zX8BWphT2b7JwRd_F(offset, 4, 8uL, 8uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(offset);
        }
    }

    public struct BoolField : IEntry
    {
        /// <summary>
        /// The slot is bound through CreateSlot or WithSlot; the value is held as one byte at the
        /// looked-up place.
        /// </summary>
        private BufferSlot slot;

        public static void WriteBool(ByteSink writer, bool value)
        {
            writer.BnJn7T2fSYU75(0, value, false);
        }

        public BoolField WithSlot(int position, Buffer2 buffer)
        {
            CreateSlot(position, buffer);
            return this;
        }

        public static void Validate()
        {
            Helpers.aco();
        }

        public void CopyTo(BoolValue target)
        {
            target.SetValue(ReadBool());
        }

        public bool TrySetValue(bool value)
        {
            int num = slot.cfjwQ4JTcxhgLw(4);
            if (num != 0)
            {
                // true is stored as byte 1 and false as byte 0.
                slot.aeg()
                    .EU56nCGal(num + slot.AZPT7MHgXicc4BrC(), (byte)(value ? 1 : 0));
                return true;
            }
            return false;
        }

        [SpecialName]
        public Buffer2 GetBuffer()
        {
            return slot.aeg();
        }

        public static Result<BoolField> EncodeValue(ByteSink writer, bool value)
        {
            writer.acg(1);
            WriteBool(writer, value);
            return Wrap(writer);
        }

        [SpecialName]
        public bool ReadBool()
        {
            int num = slot.cfjwQ4JTcxhgLw(4);
            if (num == 0)
            {
                return false;
            }
            // Any non-zero byte reads as true, not only 1. A field with no place reads as false.
            return slot.aeg()
                .E7_78bkBG(num + slot.AZPT7MHgXicc4BrC()) != 0;
        }

        public BoolValue CreateValue()
        {
            BoolValue boolValue = new BoolValue();
            CopyTo(boolValue);
            return boolValue;
        }

        public static Result<BoolField> ReadFrom(ByteSink writer, BoolValue value)
        {
            if (value == null)
            {
                return default(Result<BoolField>);
            }
            // A non-null holder's bool goes through EncodeValue, which writes acg(1), the value,
            // and then Wrap.
            return EncodeValue(writer, value.GetValue());
        }

        public void CreateSlot(int position, Buffer2 buffer)
        {
            slot = new BufferSlot(position, buffer);
        }

        public static BoolField Append(Buffer2 buffer)
        {
            return AppendTo(buffer, default(BoolField));
        }

        public static void Begin(ByteSink writer)
        {
            writer.acg(1);
        }

        public static Result<BoolField> Wrap(ByteSink writer)
        {
            return new Result<BoolField>(writer.xAGHQQ47LyEO2o());
        }

        public static BoolField AppendTo(Buffer2 buffer, BoolField field)
        {
            return field.WithSlot(buffer.aap(buffer.YbY6koYMTLWrSGjNxq()) + buffer.YbY6koYMTLWrSGjNxq(), buffer);
        }
    }

    public class BoolValue
    {
        private bool value;

        [SpecialName]
        public void SetValue(bool value)
        {
            this.value = value;
        }

        public BoolValue()
        {
            SetValue(false);
        }

        [SpecialName]
        public bool GetValue()
        {
            return value;
        }
    }

    public static class BoolChecks
    {
        public static bool IsBoolPresent(BitChecker checker, uint offset)
        {
            // Same chain as the numeric checks, with 1uL passed for both size arguments.
            return checker.adb(offset) && checker.zX8BWphT2b7JwRd_F(offset, 4, 1uL, 1uL, false) && checker.ieeLYnOD_BqLFrNzsJLO(offset);
        }
    }
}
