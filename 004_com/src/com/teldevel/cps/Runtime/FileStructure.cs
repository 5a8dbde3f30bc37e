/*
 * Reads and writes small single-value records in a byte buffer: a bool (twice), a uint (twice), an
 * int, a ulong, a fixed 16-byte block and a record with no value, alongside plain box classes and
 * static validators. A reader struct is bound to a position with Bind or BindTo, usually through
 * FromMemory and then ReadFrom, which takes the start position from an int stored at the buffer's
 * abv() position. Except for GuidField, GetValue looks up afd(4) and reads at that offset plus
 * aex(), and gives the type's default when the lookup is zero. Writers drive Builder in a fixed
 * order: GuW6Hxh5b1zoj3Ig, then the value at index 0, then lDrzb8yEghBeCl wrapped in an Offset<T>.
 * ToBox and CopyTo copy the current value out into a detached box, and every box starts at the
 * same default that an absent value reads as.
 */
using System.Text;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// Reader over a one-byte bool. A nonzero byte reads as true, and a field whose afd(4) lookup
    /// gives 0 reads as false, the same value a new BoolBox2 holds.
    /// </summary>
    public struct BoolField : IEncodable
    {
        /// <summary>
        /// Holds the bound position and buffer and is assigned only in Bind, so every read and
        /// write here goes through whatever Bind last set.
        /// </summary>
        private BufferAccess access;
        public bool TrySetValue(bool value)
        {
            // Only a value that already exists can change: when afd(4) gives 0, nothing is written
            // and false is returned; otherwise the byte at offset + aex() is overwritten in place.
            int offset = access.afd(4);
            if (offset != 0)
            {
                // Stores exactly 1 for true and 0 for false, which GetValue reads back with != 0.
                access.bKVypUV3WKLp().UYZ3xoZbM(offset + access.aex(), (byte)(value != false ? 1 : 0));
                return true;
            }
            return false;
        }

        public static BoolField ReadFrom(ByteBuffer buffer, BoolField field)
        {
            // The buffer holds an int at abv(), and that int plus abv() becomes the bind position;
            // for example, abv() 4 with a stored 12 binds at 16. Because field arrives by value,
            // only the returned copy is bound, not the caller's variable.
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        public void CopyTo(BoolBox2 box)
        {
            box.SetValue(GetValue());
        }

        public static Offset<BoolField> WriteBoolResult(Builder builder, bool value)
        {
            // Order matters: GuW6Hxh5b1zoj3Ig(1) runs first, then the single value at index 0,
            // then lDrzb8yEghBeCl inside CreateResult. EmptyField passes 0 instead and writes
            // nothing between the first and last calls.
            builder.GuW6Hxh5b1zoj3Ig(1);
            WriteBool(builder, value);
            return CreateResult(builder);
        }

        public static void ResetDefaults()
        {
            // Only forwards to Bootstrap.ade(); no state of this struct is read or changed.
            Bootstrap.ade();
        }

        public BoolField BindTo(int position, ByteBuffer buffer)
        {
            // Bind assigns access on this copy of the struct, and returning this hands back the
            // bound copy, which is what lets ReadFrom work on a by-value parameter.
            Bind(position, buffer);
            return this;
        }

        public static Offset<BoolField> WriteBoxed(Builder builder, BoolBox2 box)
        {
            // A null box writes nothing to the builder and yields a default Offset.
            if (box == null)
            {
                return default(Offset<BoolField>);
            }
            return WriteBoolResult(builder, box.GetValue());
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetValue()
        {
            // A zero from afd(4) is the absent case and returns false without reading the buffer;
            // otherwise the byte at offset + aex() is read, so offset 6 with aex() 100 reads byte
            // 106.
            int offset = access.afd(4);
            if (offset == 0)
            {
                return false;
            }
            return access.bKVypUV3WKLp().gbAPCgKQ8(offset + access.aex()) != 0;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }

        public static void WriteMarker(Builder builder)
        {
            // Runs only the first of WriteBoolResult's three steps; to get the same result, follow
            // it with WriteBool and then CreateResult.
            builder.GuW6Hxh5b1zoj3Ig(1);
        }

        public static BoolField FromMemory(ByteBuffer buffer)
        {
            // Starts from a default struct, so the result depends only on buffer.
            return ReadFrom(buffer, default(BoolField));
        }

        public static void WriteBool(Builder builder, bool value)
        {
            // Writes value at index 0 and passes false as the third argument, the same value
            // GetValue returns for an absent field.
            builder.ZlT9G5xfbQf1t(0, value, false);
        }

        public BoolBox2 ToBox()
        {
            // The box is a detached snapshot: the bool is copied, so later TrySetValue calls on
            // the buffer do not change it.
            BoolBox2 box = new BoolBox2();
            CopyTo(box);
            return box;
        }

        public static Offset<BoolField> CreateResult(Builder builder)
        {
            // Wraps whatever lDrzb8yEghBeCl returns, so call it only after the value has been
            // written, as WriteBoolResult does.
            return new Offset<BoolField>(builder.lDrzb8yEghBeCl());
        }
    }

    /// <summary>
    /// Plain mutable holder that serves as the detached form of BoolField; it starts at false,
    /// matching an absent field.
    /// </summary>
    public class BoolBox2
    {
        private bool value;
        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(bool newValue)
        {
            value = newValue;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetValue()
        {
            return value;
        }
        public BoolBox2()
        {
            SetValue(false);
        }
    }

    public static class BoolValidator
    {
        /// <summary>
        /// The &amp;&amp; checks short-circuit left to right, so aeh and rowadCUCLxDtCT2wi9ML run
        /// only if aeo passes. The two size arguments of 1 match the one byte GetValue reads, while
        /// the UInt and FourByte validators pass 4 and EightByte passes 8.
        /// </summary>
        public static bool IsValidBool(Verifier verifier, uint position)
        {
            return verifier.aeo(position) && verifier.aeh(position, 4, 1UL, 1UL, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }

    /// <summary>
    /// Same layout and call pattern as BoolField, but over a uint that is read with yow3Nnq4mfYno
    /// and written with qoZAqX94wnfCs; an absent value reads as 0U.
    /// </summary>
    public struct UIntField : IEncodable
    {
        private BufferAccess access;
        public bool TrySetValue(uint value)
        {
            // Overwrites in place only when afd(4) is nonzero; a missing value cannot be added
            // this way, and false is returned instead.
            int offset = access.afd(4);
            if (offset != 0)
            {
                access.bKVypUV3WKLp().qoZAqX94wnfCs(offset + access.aex(), value);
                return true;
            }
            return false;
        }

        public static Offset<UIntField> CreateResult(Builder builder)
        {
            return new Offset<UIntField>(builder.lDrzb8yEghBeCl());
        }

        public static void ResetDefaults()
        {
            Bootstrap.ade();
        }

        public static void WriteUInt(Builder builder, uint value)
        {
            // The third argument, 0U, is the same value GetValue gives when the field is absent.
            builder.acw(0, value, 0U);
        }

        public UIntField BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }

        public void CopyTo(UIntBox box)
        {
            box.SetValue(GetValue());
        }

        public static void WriteMarker(Builder builder)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }

        public static UIntField ReadFrom(ByteBuffer buffer, UIntField field)
        {
            // Same root lookup as BoolField.ReadFrom: the int stored at abv(), plus abv(), is the
            // bind position.
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        public static Offset<UIntField> WriteUIntResult(Builder builder, uint value)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
            WriteUInt(builder, value);
            return CreateResult(builder);
        }

        public UIntBox ToBox()
        {
            UIntBox box = new UIntBox();
            CopyTo(box);
            return box;
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        public static UIntField FromMemory(ByteBuffer buffer)
        {
            return ReadFrom(buffer, default(UIntField));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public uint GetValue()
        {
            // A zero from afd(4) returns 0U without a read, so an absent field and a stored 0 read
            // alike.
            int offset = access.afd(4);
            if (offset == 0)
            {
                return 0U;
            }
            return access.bKVypUV3WKLp().yow3Nnq4mfYno(offset + access.aex());
        }

        public static Offset<UIntField> WriteBoxed(Builder builder, UIntBox box)
        {
            // A null box produces a default Offset and leaves the builder untouched.
            if (box == null)
            {
                return default(Offset<UIntField>);
            }
            return WriteUIntResult(builder, box.GetValue());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }
    }

    /// <summary>
    /// Detached uint holder for UIntField; it starts at 0U, like an absent field.
    /// </summary>
    public class UIntBox
    {
        private uint value;
        public UIntBox()
        {
            SetValue(0U);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(uint newValue)
        {
            value = newValue;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public uint GetValue()
        {
            return value;
        }
    }

    public static class UIntValidator
    {
        public static bool IsValidUInt(Verifier verifier, uint position)
        {
            // Runs the same checks as UIntRangeValidator and FourByteValidator, with 4 as both
            // size arguments to match the uint that GetValue reads.
            return verifier.aeo(position) && verifier.aeh(position, 4, 4UL, 4UL, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }

    /// <summary>
    /// Matches UIntField member for member and differs only in its box type, UIntHolder, and its
    /// Offset type argument, so results from the two types are not interchangeable at compile time.
    /// </summary>
    public struct UIntRefField : IEncodable
    {
        private BufferAccess access;
        public static void WriteUInt(Builder builder, uint value)
        {
            builder.acw(0, value, 0U);
        }

        public static UIntRefField ReadFrom(ByteBuffer buffer, UIntRefField field)
        {
            // Binds at the stored int at abv() plus abv(), on the returned copy only.
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        public UIntHolder ToBox()
        {
            UIntHolder box = new UIntHolder();
            CopyTo(box);
            return box;
        }

        public bool TrySetValue(uint value)
        {
            int offset = access.afd(4);
            if (offset != 0)
            {
                // Writes only when afd(4) is nonzero; otherwise it returns false and the buffer is
                // unchanged.
                access.bKVypUV3WKLp().qoZAqX94wnfCs(offset + access.aex(), value);
                return true;
            }
            return false;
        }

        public static Offset<UIntRefField> WriteBoxed(Builder builder, UIntHolder box)
        {
            if (box == null)
            {
                // A null box gives a default Offset without any builder call.
                return default(Offset<UIntRefField>);
            }
            return WriteUIntResult(builder, box.GetValue());
        }

        public static Offset<UIntRefField> WriteUIntResult(Builder builder, uint value)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
            WriteUInt(builder, value);
            return CreateResult(builder);
        }

        public static void ResetDefaults()
        {
            Bootstrap.ade();
        }

        public UIntRefField BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }

        public static UIntRefField FromMemory(ByteBuffer buffer)
        {
            return ReadFrom(buffer, default(UIntRefField));
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }
        public static Offset<UIntRefField> CreateResult(Builder builder)
        {
            return new Offset<UIntRefField>(builder.lDrzb8yEghBeCl());
        }
        public void CopyTo(UIntHolder box)
        {
            box.SetValue(GetValue());
        }
        [System.Runtime.CompilerServices.SpecialName]
        public uint GetValue()
        {
            // A zero lookup means absent and yields 0U; otherwise the uint at offset + aex() is
            // read.
            int offset = access.afd(4);
            if (offset == 0)
            {
                return 0U;
            }
            return access.bKVypUV3WKLp().yow3Nnq4mfYno(offset + access.aex());
        }

        public static void WriteMarker(Builder builder)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }
    }

    /// <summary>
    /// Holds the same data as UIntBox and is the box type UIntRefField works with; it starts at 0U.
    /// </summary>
    public class UIntHolder
    {
        private uint value;
        public UIntHolder()
        {
            SetValue(0U);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(uint newValue)
        {
            value = newValue;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public uint GetValue()
        {
            return value;
        }
    }

    public static class UIntRangeValidator
    {
        public static bool IsValidUInt(Verifier verifier, uint position)
        {
            // Same checks, in the same order and with the same size arguments of 4, as
            // UIntValidator.
            return verifier.aeo(position) && verifier.aeh(position, 4, 4UL, 4UL, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }

    /// <summary>
    /// A record that carries no value: it can be bound and read from a buffer like the other
    /// fields, but it has no GetValue or TrySetValue, and its box has nothing to copy.
    /// </summary>
    public struct EmptyField : IEncodable
    {
        private BufferAccess access;
        public EmptyField BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }

        public static EmptyField FromMemory(ByteBuffer buffer)
        {
            return ReadFrom(buffer, default(EmptyField));
        }

        /// <summary>
        /// Empty because EmptyBox has no state to fill; ToBox still returns a new EmptyBox.
        /// </summary>
        public void CopyTo(EmptyBox box)
        {
        }

        public static EmptyField ReadFrom(ByteBuffer buffer, EmptyField field)
        {
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        public static void WriteMarkerZero(Builder builder)
        {
            // Passes 0 where the other field types pass 1, and no value write follows it.
            builder.GuW6Hxh5b1zoj3Ig(0);
        }

        public static void ResetDefaults()
        {
            Bootstrap.ade();
        }

        public static Offset<EmptyField> WriteBoxed(Builder builder, EmptyBox box)
        {
            // Only null yields a default Offset; any non-null box writes a record, so the box's
            // presence, not its content, decides the output.
            if (box == null)
            {
                return default(Offset<EmptyField>);
            }
            WriteMarkerZero(builder);
            return CreateResult(builder);
        }

        public static Offset<EmptyField> CreateResult(Builder builder)
        {
            return new Offset<EmptyField>(builder.lDrzb8yEghBeCl());
        }

        public EmptyBox ToBox()
        {
            EmptyBox box = new EmptyBox();
            CopyTo(box);
            return box;
        }
    }

    /// <summary>
    /// Carries no data; only the difference between null and non-null matters to
    /// EmptyField.WriteBoxed.
    /// </summary>
    public class EmptyBox
    {
        public EmptyBox()
        {
        }
    }

    public static class ReferenceValidator
    {
        /// <summary>
        /// Runs only aeo and rowadCUCLxDtCT2wi9ML, leaving out the aeh size check that the sized
        /// validators include.
        /// </summary>
        public static bool IsValidReference(Verifier verifier, uint position)
        {
            return verifier.aeo(position) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }

    /// <summary>
    /// Signed counterpart of UIntField: it reads with kP9WERM4ytJI, the same reader ReadFrom uses
    /// for the root position, and writes with RLYam87XrMeX; an absent value reads as 0.
    /// </summary>
    public struct IntField : IEncodable
    {
        private BufferAccess access;
        public static IntField ReadFrom(ByteBuffer buffer, IntField field)
        {
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        public void CopyTo(IntBox2 box)
        {
            box.SetValue(GetValue());
        }

        public static void ResetDefaults()
        {
            Bootstrap.ade();
        }

        public static void WriteMarker(Builder builder)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }

        public static Offset<IntField> CreateResult(Builder builder)
        {
            return new Offset<IntField>(builder.lDrzb8yEghBeCl());
        }

        public static Offset<IntField> WriteIntResult(Builder builder, int value)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
            WriteInt(builder, value);
            return CreateResult(builder);
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        public IntField BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }

        public static void WriteInt(Builder builder, int value)
        {
            // The third argument, 0, matches the value GetValue returns for an absent field.
            builder.oHBjHobPs2jV(0, value, 0);
        }

        public static Offset<IntField> WriteBoxed(Builder builder, IntBox2 box)
        {
            if (box == null)
            {
                // A null box returns a default Offset before any builder call.
                return default(Offset<IntField>);
            }
            return WriteIntResult(builder, box.GetValue());
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }
        public static IntField FromMemory(ByteBuffer buffer)
        {
            return ReadFrom(buffer, default(IntField));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetValue()
        {
            // A zero lookup returns 0; otherwise the int at offset + aex() is read.
            int offset = access.afd(4);
            if (offset == 0)
            {
                return 0;
            }
            return access.bKVypUV3WKLp().kP9WERM4ytJI(offset + access.aex());
        }

        public bool TrySetValue(int value)
        {
            // An in-place write happens only for a present field; an absent one returns false.
            int offset = access.afd(4);
            if (offset != 0)
            {
                access.bKVypUV3WKLp().RLYam87XrMeX(offset + access.aex(), value);
                return true;
            }
            return false;
        }

        public IntBox2 ToBox()
        {
            IntBox2 box = new IntBox2();
            CopyTo(box);
            return box;
        }
    }

    /// <summary>
    /// Detached int holder for IntField; it starts at 0, the absent-field value.
    /// </summary>
    public class IntBox2
    {
        private int value;
        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(int newValue)
        {
            value = newValue;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public int GetValue()
        {
            return value;
        }
        public IntBox2()
        {
            SetValue(0);
        }
    }

    public static class FourByteValidator
    {
        public static bool IsValidFourByte(Verifier verifier, uint position)
        {
            // Uses the same size arguments of 4 as the uint validators; nothing in these checks
            // depends on sign.
            return verifier.aeo(position) && verifier.aeh(position, 4, 4UL, 4UL, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }

    /// <summary>
    /// Fixed 16-byte block that is read and written byte by byte at STzvIfTXvJlJIYuz() + index. It
    /// uses BlockState and has no afd lookup, so there is no absent case or default value.
    /// </summary>
    public struct GuidField : IEncodable
    {
        private BlockState state;
        public void Bind(int position, ByteBuffer buffer)
        {
            state = new BlockState(position, buffer);
        }

        public static Offset<GuidField> WriteGuidBoxed(Builder builder, GuidBuffer box)
        {
            // A null box yields a default Offset; no bytes are pushed.
            if (box == null)
            {
                return default(Offset<GuidField>);
            }
            // GetBytes returns the box's own array, not a copy.
            byte[] bytes = box.GetBytes();
            return WriteGuidBytes(builder, bytes);
        }

        public GuidBuffer ToBox()
        {
            GuidBuffer box = new GuidBuffer();
            CopyTo(box);
            return box;
        }

        public GuidField BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }

        public static Offset<GuidField> WriteGuidBytes(Builder builder, byte[] bytes)
        {
            // acn(1, 16) runs before any byte is pushed. The loop then pushes bytes[15] first and
            // bytes[0] last. bytes needs at least 16 elements, and any past index 15 are ignored.
            builder.acn(1, 16);
            for (int index = 16; index > 0; index--)
            {
                builder.F0yd2aJbNcxau(bytes[index - 1]);
            }
            // The result comes from XCjDHdPzLKGkXhP2, not from the lDrzb8yEghBeCl call that the
            // other fields' CreateResult uses.
            return new Offset<GuidField>(builder.XCjDHdPzLKGkXhP2());
        }

        public void CopyTo(GuidBuffer box)
        {
            // A fresh 16-byte array replaces whatever the box held, so the copy shares no array
            // with the buffer or other boxes. The loop fills it through GetBytes, which works
            // because GetBytes returns that same array.
            box.SetBytes(new byte[16]);
            for (int index = 0; index < 16; index++)
            {
                box.GetBytes()[index] = ReadByte(index);
            }
        }

        public void WriteByte(int index, byte value)
        {
            // index is added to the block start with no range check, so keeping it within 0 to 15
            // is up to the caller.
            state.IYEuCCZ02ZtI().UYZ3xoZbM(state.STzvIfTXvJlJIYuz() + index, value);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return state.IYEuCCZ02ZtI();
        }

        public byte ReadByte(int index)
        {
            // Same unchecked addressing as WriteByte; CopyTo only passes 0 to 15.
            return state.IYEuCCZ02ZtI().gbAPCgKQ8(state.STzvIfTXvJlJIYuz() + index);
        }
    }

    /// <summary>
    /// Mutable holder for the 16 bytes. The array is exposed directly, so edits through GetBytes
    /// change the box, and SetBytes stores any array as given.
    /// </summary>
    public class GuidBuffer
    {
        private byte[] bytes;
        [System.Runtime.CompilerServices.SpecialName]
        public byte[] GetBytes()
        {
            return bytes;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetBytes(byte[] newBytes)
        {
            bytes = newBytes;
        }
        public GuidBuffer()
        {
            SetBytes(new byte[16]);
        }
    }

    /// <summary>
    /// Eight-byte unsigned counterpart of UIntField: it reads with wGaINFDbReR8aV and writes with
    /// H6en5rh3OCCDBx, and an absent value reads as 0UL.
    /// </summary>
    public struct ULongField : IEncodable
    {
        private BufferAccess access;
        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }

        public static void ResetDefaults()
        {
            Bootstrap.ade();
        }

        public static void WriteULong(Builder builder, ulong value)
        {
            // The third argument, 0UL, matches the absent-field value GetValue returns.
            builder.L3QXvHDTDYID5X(0, value, 0UL);
        }

        public static Offset<ULongField> CreateResult(Builder builder)
        {
            return new Offset<ULongField>(builder.lDrzb8yEghBeCl());
        }

        public static ULongField ReadFrom(ByteBuffer buffer, ULongField field)
        {
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        public static Offset<ULongField> WriteULongResult(Builder builder, ulong value)
        {
            // Same three-step order as the other fields: GuW6Hxh5b1zoj3Ig(1), the value at index
            // 0, then CreateResult.
            builder.GuW6Hxh5b1zoj3Ig(1);
            WriteULong(builder, value);
            return CreateResult(builder);
        }

        public static void WriteMarker(Builder builder)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ulong GetValue()
        {
            // A zero lookup returns 0UL without a read; otherwise the ulong at offset + aex() is
            // read.
            int offset = access.afd(4);
            if (offset == 0)
            {
                return 0UL;
            }
            return access.bKVypUV3WKLp().wGaINFDbReR8aV(offset + access.aex());
        }

        public bool TrySetValue(ulong value)
        {
            // Overwrites only a present value; an absent one leaves the buffer unchanged and
            // returns false.
            int offset = access.afd(4);
            if (offset != 0)
            {
                access.bKVypUV3WKLp().H6en5rh3OCCDBx(offset + access.aex(), value);
                return true;
            }
            return false;
        }

        public ULongBox ToBox()
        {
            ULongBox box = new ULongBox();
            CopyTo(box);
            return box;
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        public static Offset<ULongField> WriteBoxed(Builder builder, ULongBox box)
        {
            // A null box returns a default Offset before any builder call.
            if (box == null)
            {
                return default(Offset<ULongField>);
            }
            return WriteULongResult(builder, box.GetValue());
        }

        public void CopyTo(ULongBox box)
        {
            box.SetValue(GetValue());
        }

        public static ULongField FromMemory(ByteBuffer buffer)
        {
            return ReadFrom(buffer, default(ULongField));
        }

        public ULongField BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }
    }

    /// <summary>
    /// Detached ulong holder for ULongField; it starts at 0UL, like an absent field.
    /// </summary>
    public class ULongBox
    {
        private ulong value;
        public ULongBox()
        {
            SetValue(0UL);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(ulong newValue)
        {
            value = newValue;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ulong GetValue()
        {
            return value;
        }
    }

    public static class EightByteValidator
    {
        public static bool IsValidEightByte(Verifier verifier, uint position)
        {
            // The size arguments of 8 match the width of the ulong that GetValue reads.
            return verifier.aeo(position) && verifier.aeh(position, 4, 8UL, 8UL, false) && verifier.rowadCUCLxDtCT2wi9ML(position);
        }
    }

    /// <summary>
    /// Same code as BoolField, differing only in its box type, FlagBox, and its Offset type
    /// argument.
    /// </summary>
    public struct FlagField2 : IEncodable
    {
        private BufferAccess access;
        public static Offset<FlagField2> CreateResult(Builder builder)
        {
            return new Offset<FlagField2>(builder.lDrzb8yEghBeCl());
        }

        public FlagField2 BindTo(int position, ByteBuffer buffer)
        {
            Bind(position, buffer);
            return this;
        }

        public static Offset<FlagField2> WriteBoxed(Builder builder, FlagBox box)
        {
            if (box == null)
            {
                return default(Offset<FlagField2>);
            }
            // A null box gives a default Offset and writes nothing.
            return WriteBoolResult(builder, box.GetValue());
        }

        public static void ResetDefaults()
        {
            Bootstrap.ade();
        }

        public static void WriteMarker(Builder builder)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
        }

        public static void WriteBool(Builder builder, bool value)
        {
            builder.ZlT9G5xfbQf1t(0, value, false);
        }

        public FlagBox ToBox()
        {
            FlagBox box = new FlagBox();
            CopyTo(box);
            return box;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetValue()
        {
            // Any nonzero byte reads as true, while TrySetValue only ever stores 1 or 0.
            int offset = access.afd(4);
            if (offset == 0)
            {
                return false;
            }
            return access.bKVypUV3WKLp().gbAPCgKQ8(offset + access.aex()) != 0;
        }

        public static Offset<FlagField2> WriteBoolResult(Builder builder, bool value)
        {
            builder.GuW6Hxh5b1zoj3Ig(1);
            WriteBool(builder, value);
            return CreateResult(builder);
        }

        public static FlagField2 ReadFrom(ByteBuffer buffer, FlagField2 field)
        {
            return field.BindTo(buffer.kP9WERM4ytJI(buffer.abv()) + buffer.abv(), buffer);
        }

        public void Bind(int position, ByteBuffer buffer)
        {
            access = new BufferAccess(position, buffer);
        }

        public bool TrySetValue(bool value)
        {
            int offset = access.afd(4);
            if (offset != 0)
            {
                // Stores 1 or 0, and only when afd(4) found the field.
                access.bKVypUV3WKLp().UYZ3xoZbM(offset + access.aex(), (byte)(value != false ? 1 : 0));
                return true;
            }
            return false;
        }

        public static FlagField2 FromMemory(ByteBuffer buffer)
        {
            return ReadFrom(buffer, default(FlagField2));
        }

        [System.Runtime.CompilerServices.SpecialName]
        public ByteBuffer GetMemory()
        {
            return access.bKVypUV3WKLp();
        }

        public void CopyTo(FlagBox box)
        {
            box.SetValue(GetValue());
        }
    }

    /// <summary>
    /// Detached bool holder for FlagField2; it starts at false, matching an absent field.
    /// </summary>
    public class FlagBox
    {
        private bool value;
        [System.Runtime.CompilerServices.SpecialName]
        public void SetValue(bool newValue)
        {
            value = newValue;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public bool GetValue()
        {
            return value;
        }
        public FlagBox()
        {
            SetValue(false);
        }
    }
}
