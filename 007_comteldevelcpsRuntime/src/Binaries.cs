/*
 * Works out native-style memory layouts for primitive types and value-type structs, and uses them
 * to copy struct values to and from unmanaged memory. GetLayout maps each primitive, by its full
 * type name, to a fixed size with a configurable alignment for 2-, 4- and 8-byte types. It builds
 * struct layouts recursively from instance fields, honoring the StructLayout Pack and Size values.
 * SerializeObject and DeserializeObject dispatch on the runtime type: they handle primitives
 * directly and walk struct fields paired by position with the layout's member offsets. The
 * byte-level entry points allocate a zeroed unmanaged buffer sized from the layout, run the copy,
 * and free the buffer in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    /// <summary>
    /// Holds the size, alignment and member offsets of one type; Members pairs each field's layout
    /// with its byte offset, in the order the fields were added.
    /// </summary>
    internal class TypeLayout
    {
        /// <summary>
        /// Running byte size; until GetPaddedSize is applied it may lack the trailing padding up to
        /// Alignment.
        /// </summary>
        internal uint Size;
        internal byte Alignment;
        /// <summary>
        /// The order must match the reflection field order, because SerializeStruct and
        /// DeserializeStruct pair fields with members by position.
        /// </summary>
        internal List<(TypeLayout, uint)> Members;

        internal static TypeLayout CreateEmpty()
        {
            // Starting at size 0 and alignment 1 puts the first member at offset 0, and lets the
            // struct's alignment grow to the largest member alignment.
            return new TypeLayout(0U, 1);
        }
        internal void ApplyPackAlignment(byte pack)
        {
            // A pack of 0 means no packing limit; otherwise alignment is capped, so an 8-aligned
            // long under pack 4 ends up 4-aligned.
            if (pack != 0)
            {
                Alignment = Math.Min(pack, Alignment);
            }
        }
        /// <summary>
        /// Aligns the current end to the member's alignment, places the member there and grows by
        /// its padded size. Example: with size 1, adding a 4-byte int aligned to 4 gives offset 4
        /// and a new size of 8, and the layout alignment rises to 4.
        /// </summary>
        internal uint AddMember(TypeLayout member)
        {
            Alignment = Math.Max(Alignment, member.Alignment);
            uint offset = AlignUp(Size, member.Alignment);
            Size = offset + member.GetPaddedSize();
            Members.Add((member, offset));
            return offset;
        }

        /// <summary>
        /// Rounds Size up to a multiple of Alignment, for example size 5 with alignment 4 becomes
        /// 8. This is the stride used for buffer sizes.
        /// </summary>
        [SpecialName] internal uint GetPaddedSize()
        {
            return AlignUp(Size, Alignment);
        }
        /// <summary>
        /// Applies a declared size as a lower bound only; a smaller minimum never shrinks the
        /// computed layout.
        /// </summary>
        internal void EnsureMinimumSize(uint minimumSize)
        {
            Size = Math.Max(minimumSize, Size);
        }

        /// <summary>
        /// Assumes alignment is a nonzero power of two. Example: 5 aligned to 4 is (5 + 3) &amp; ~3
        /// = 8, and 8 stays 8.
        /// </summary>
        private static uint AlignUp(uint value, byte alignment)
        {
            return (value + (uint)(alignment - 1)) & ~(uint)(alignment - 1);
        }

        internal TypeLayout(uint size, byte alignment)
        {
            Size = size;
            Alignment = alignment;
            Members = new List<(TypeLayout, uint)>();
        }
    }
    /// <summary>
    /// Alignment rules for the 2-, 4- and 8-byte primitives; 1-byte types are always laid out with
    /// alignment 1.
    /// </summary>
    internal struct StructSerializer
    {
        /// <summary>
        /// Aligns each primitive to its own size.
        /// </summary>
        internal static readonly StructSerializer Default = new StructSerializer(2, 4, 8);

        private readonly byte int16Alignment;

        private readonly byte int32Alignment;

        private readonly byte int64Alignment;
        private TypeLayout CreateInt64Layout()
        {
            return new TypeLayout(8U, Int64Alignment());
        }
        /// <summary>
        /// Sizes the buffer from T's padded layout and zero-fills it byte by byte, so padding and
        /// any bytes the action does not write read back as zero. If AllocHGlobal throws, buffer is
        /// still Zero and nothing is freed.
        /// </summary>
        private R WithZeroedBuffer<T, R>(Func<IntPtr, int, R> action)
        {
            int size = (int)GetSize(typeof(T));
            IntPtr buffer = IntPtr.Zero;
            R result;
            try
            {
                buffer = Marshal.AllocHGlobal(size);
                for (int i = 0; i < size; i++)
                {
                    Marshal.WriteByte(buffer, i, 0);
                }
                result = action(buffer, size);
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(buffer);
                }
            }
            return result;
        }
        private void WriteInt16(short value, IntPtr address)
        {
            Marshal.WriteInt16(address, value);
        }
        /// <summary>
        /// The caller must provide at least GetSize(typeof(T)) writable bytes at address.
        /// </summary>
        internal void Serialize<T>(T value, IntPtr address)
        {
            TypeLayout layout = GetLayout(typeof(T));
            SerializeObject(value, address, layout);
        }
        /// <summary>
        /// readFunction receives the zeroed buffer and its size and reports success. On false the
        /// buffer is never decoded and default(T) is returned.
        /// </summary>
        internal T Deserialize<T>(Func<IntPtr, uint, bool> readFunction) where T : struct
        {
            // A lambda inside a struct cannot capture this, so a copy of the serializer is
            // captured instead.
            StructSerializer owner = this;
            return WithZeroedBuffer<T, T>((buffer, size) =>
            {
                if (readFunction(buffer, (uint)size))
                {
                    return owner.ReadValue<T>(buffer);
                }
                return default(T);
            });
        }
        private void ReadInt16Into(ref object value, IntPtr address)
        {
            value = Marshal.ReadInt16(address);
        }
        /// <summary>
        /// Returns exactly the padded size of T as bytes, with all padding bytes zero.
        /// </summary>
        internal List<byte> SerializeToBytes<T>(T value)
        {
            StructSerializer owner = this;
            return WithZeroedBuffer<T, List<byte>>((buffer, size) =>
            {
                byte[] bytes = new byte[size];
                owner.Serialize(value, buffer);
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes.ToList();
            });
        }
        /// <summary>
        /// Each alignment is checked before it is stored, so a non-power-of-two value throws
        /// ArgumentException and no instance is produced.
        /// </summary>
        internal StructSerializer(byte int16Align, byte int32Align, byte int64Align)
        {
            ValidateAlignment(int16Align, "int16Align");
            int16Alignment = int16Align;
            ValidateAlignment(int32Align, "int32Align");
            int32Alignment = int32Align;
            ValidateAlignment(int64Align, "int64Align");
            int64Alignment = int64Align;
        }

        private void WriteUInt32(uint value, IntPtr address)
        {
            WriteInt32((int)value, address);
        }

        private void WriteChar(char value, IntPtr address)
        {
            Marshal.WriteInt16(address, (short)value);
        }

        private uint GetSize(Type type)
        {
            return GetLayout(type).GetPaddedSize();
        }

        private void WriteInt64(long value, IntPtr address)
        {
            Marshal.WriteInt64(address, value);
        }
        private void ReadUInt16Into(ref object value, IntPtr address)
        {
            value = (ushort)Marshal.ReadInt16(address);
        }

        [SpecialName] internal byte Int32Alignment()
        {
            return int32Alignment;
        }

        [SpecialName] internal byte Int64Alignment()
        {
            return int64Alignment;
        }

        private void ReadSByteInto(ref object value, IntPtr address)
        {
            value = (sbyte)Marshal.ReadByte(address);
        }

        private void ReadCharInto(ref object value, IntPtr address)
        {
            value = (char)Marshal.ReadInt16(address);
        }

        private void WriteSByte(sbyte value, IntPtr address)
        {
            WriteByte((byte)value, address);
        }

        private void ReadInt32Into(ref object value, IntPtr address)
        {
            value = Marshal.ReadInt32(address);
        }

        private TypeLayout CreateInt32Layout()
        {
            return new TypeLayout(4U, Int32Alignment());
        }

        /// <summary>
        /// x &amp; (x - 1) is zero only for powers of two and for 0. For example, 8 &amp; 7 = 0 is
        /// accepted, while 6 &amp; 5 = 4 is rejected.
        /// </summary>
        private static void ValidateAlignment(byte alignment, string paramName)
        {
            if ((alignment & (alignment - 1)) != 0)
            {
                throw new ArgumentException("The alignment is not a power of two.", paramName);
            }
        }

        /// <summary>
        /// Stores true as byte 1 and false as byte 0.
        /// </summary>
        private void WriteBoolean(bool value, IntPtr address)
        {
            WriteByte(Convert.ToByte(value), address);
        }
        /// <summary>
        /// Builds the layout from the instance fields in the order GetRuntimeFields returns them,
        /// and recurses through GetLayout for nested struct fields.
        /// </summary>
        private TypeLayout GetStructLayout(Type type)
        {
            TypeLayout layout = TypeLayout.CreateEmpty();
            // Pack and Size are read from the type's StructLayout information; a Pack of 0 leaves
            // member alignments as they are.
            byte pack = (byte)type.StructLayoutAttribute.Pack;
            IEnumerator<FieldInfo> enumerator = (from field in type.GetRuntimeFields()
                                                 where !field.IsStatic
                                                 select field).GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    FieldInfo current = enumerator.Current;
                    TypeLayout memberLayout = GetLayout(current.FieldType);
                    // The member keeps the trailing padding from its own alignment.
                    memberLayout.Size = memberLayout.GetPaddedSize();
                    // Packing is applied after the member's padded size is fixed, so it only
                    // lowers where the member may start and the struct's overall alignment.
                    memberLayout.ApplyPackAlignment(pack);
                    layout.AddMember(memberLayout);
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
            // A declared Size of 0 (the default) has no effect; a larger value pads the struct up
            // to it.
            layout.EnsureMinimumSize((uint)type.StructLayoutAttribute.Size);
            return layout;
        }

        private void WriteUInt16(ushort value, IntPtr address)
        {
            WriteInt16((short)value, address);
        }

        /// <summary>
        /// Matches the boxed value's runtime type against each primitive in turn. Anything that is
        /// not one of these primitives is handed to SerializeStruct with the supplied layout.
        /// </summary>
        private void SerializeObject(object value, IntPtr address, TypeLayout layout)
        {
            if (value is byte)
            {
                byte byteValue = (byte)value;
                WriteByte(byteValue, address);
                return;
            }
            if (value is sbyte)
            {
                sbyte sbyteValue = (sbyte)value;
                WriteSByte(sbyteValue, address);
                return;
            }
            if (value is bool)
            {
                bool boolValue = (bool)value;
                WriteBoolean(boolValue, address);
                return;
            }
            if (value is short)
            {
                short shortValue = (short)value;
                WriteInt16(shortValue, address);
                return;
            }
            if (value is ushort)
            {
                ushort ushortValue = (ushort)value;
                WriteUInt16(ushortValue, address);
                return;
            }
            if (value is char)
            {
                char charValue = (char)value;
                WriteChar(charValue, address);
                return;
            }
            if (value is int)
            {
                int intValue = (int)value;
                WriteInt32(intValue, address);
                return;
            }
            if (value is uint)
            {
                uint uintValue = (uint)value;
                WriteUInt32(uintValue, address);
                return;
            }
            if (value is long)
            {
                long longValue = (long)value;
                WriteInt64(longValue, address);
                return;
            }
            if (value is ulong)
            {
                ulong ulongValue = (ulong)value;
                WriteUInt64(ulongValue, address);
                return;
            }
            if (value is float)
            {
                float floatValue = (float)value;
                // Reinterprets the float's four bytes as an int, so the exact bit pattern is
                // stored.
                WriteInt32(BitConverter.ToInt32(BitConverter.GetBytes(floatValue), 0), address);
                return;
            }
            if (value is double)
            {
                double doubleValue = (double)value;
                // Stores the double's exact 64-bit pattern.
                WriteInt64(BitConverter.DoubleToInt64Bits(doubleValue), address);
                return;
            }
            SerializeStruct(value, address, layout);
        }

        /// <summary>
        /// Maps sbyte, byte and bool to 1 byte; Int16, Char and UInt16 to 2; Int32, UInt32 and
        /// Single to 4; Int64, UInt64 and Double to 8. Every other type goes to GetStructLayout.
        /// Each call returns a new TypeLayout, so GetStructLayout can change a member layout
        /// without affecting others.
        /// </summary>
        internal TypeLayout GetLayout(Type type)
        {
            string fullName = type.FullName;
            if (!(fullName == "System.SByte") && !(fullName == "System.Byte") && !(fullName == "System.Boolean"))
            {
                if (!(fullName == "System.Int16") && !(fullName == "System.Char") && !(fullName == "System.UInt16"))
                {
                    if (!(fullName == "System.Int32") && !(fullName == "System.UInt32") && !(fullName == "System.Single"))
                    {
                        if (fullName == "System.Int64" || fullName == "System.UInt64" || fullName == "System.Double")
                        {
                            return CreateInt64Layout();
                        }
                        return GetStructLayout(type);
                    }
                    else
                    {
                        return CreateInt32Layout();
                    }
                }
                else
                {
                    return CreateInt16Layout();
                }
            }
            else
            {
                return CreateByteLayout();
            }
            
        }

        /// <summary>
        /// Rejects reference types. Zip pairs each instance field with its layout member and stops
        /// at the shorter sequence, then writes each field at address plus its offset, recursively.
        /// </summary>
        private void SerializeStruct(object value, IntPtr address, TypeLayout layout)
        {
            Type type = value.GetType();
            if (!type.IsValueType)
            {
                throw new ArgumentException(string.Format("Attempting to serialize the invalid type {0}.", type));
            }
            using (IEnumerator<(FieldInfo, (TypeLayout, uint))> enumerator = (from field in type.GetRuntimeFields()
                                                                     where !field.IsStatic
                                                                     select field).Zip(layout.Members, (FieldInfo field, (TypeLayout, uint) member) => new ValueTuple<FieldInfo, (TypeLayout, uint)>(field, member)).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>> pair = enumerator.Current;
                    ValueTuple<TypeLayout, uint> member = pair.Item2;
                    FieldInfo field = pair.Item1;
                    TypeLayout memberLayout = member.Item1;
                    uint offset = member.Item2;
                    // GetValue returns a boxed copy of the field, which carries the runtime type
                    // used for dispatch.
                    object fieldValue = field.GetValue(value);
                    SerializeObject(fieldValue, address + (int)offset, memberLayout);
                }
            }
        }
        internal void ReadByteInto(ref object value, IntPtr address)
        {
            value = Marshal.ReadByte(address);
        }

        private void WriteUInt64(ulong value, IntPtr address)
        {
            WriteInt64((long)value, address);
        }

        /// <summary>
        /// value holds a boxed struct. SetValue on that box updates it in place, which is why the
        /// struct travels as an object and is unboxed only at the end in ReadValue.
        /// </summary>
        private void DeserializeStruct(ref object value, IntPtr address, TypeLayout layout)
        {
            Type type = value.GetType();
            if (!type.IsValueType)
            {
                throw new ArgumentException(string.Format("Attempting to deserialize the invalid type {0}.", type));
            }
            using (IEnumerator<ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>>> enumerator = (from field in type.GetRuntimeFields()
                                                                                         where !field.IsStatic
                                                                                         select field).Zip(layout.Members, (FieldInfo field, ValueTuple<TypeLayout, uint> member) => new ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>>(field, member)).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>> pair = enumerator.Current;
                    ValueTuple<TypeLayout, uint> member = pair.Item2;
                    FieldInfo field = pair.Item1;
                    TypeLayout memberLayout = member.Item1;
                    uint offset = member.Item2;
                    // The current field value is fetched mainly so DeserializeObject can dispatch
                    // on its runtime type. A nested struct is filled as a boxed copy and then
                    // written back by SetValue.
                    object fieldValue = field.GetValue(value);
                    DeserializeObject(ref fieldValue, address + (int)offset, memberLayout);
                    field.SetValue(value, fieldValue);
                }
            }
        }
        private TypeLayout CreateByteLayout()
        {
            return new TypeLayout(1U, 1);
        }

        /// <summary>
        /// Boxes a default instance once, so every field write lands in the same object, then
        /// unboxes the result.
        /// </summary>
        internal T ReadValue<T>(IntPtr address) where T : struct
        {
            T instance = Activator.CreateInstance<T>();
            object value = instance;
            TypeLayout layout = GetLayout(typeof(T));
            DeserializeObject(ref value, address, layout);
            return (T)value;
        }
        private void ReadUInt32Into(ref object value, IntPtr address)
        {
            value = (uint)Marshal.ReadInt32(address);
        }

        private TypeLayout CreateInt16Layout()
        {
            return new TypeLayout(2U, Int16Alignment());
        }

        private void ReadInt64Into(ref object value, IntPtr address)
        {
            value = Marshal.ReadInt64(address);
        }

        /// <summary>
        /// Dispatches on the runtime type of the existing value, not on the layout, so value must
        /// be a non-null boxed instance of the target type.
        /// </summary>
        internal void DeserializeObject(ref object value, IntPtr address, TypeLayout layout)
        {
            string fullName = value.GetType().FullName;
            if (fullName == "System.Byte")
            {
                ReadByteInto(ref value, address);
                return;
            }
            if (fullName == "System.SByte")
            {
                ReadSByteInto(ref value, address);
                return;
            }
            if (fullName == "System.Boolean")
            {
                ReadBooleanInto(ref value, address);
                return;
            }
            if (fullName == "System.Int16")
            {
                ReadInt16Into(ref value, address);
                return;
            }
            if (fullName == "System.UInt16")
            {
                ReadUInt16Into(ref value, address);
                return;
            }
            if (fullName == "System.Char")
            {
                ReadCharInto(ref value, address);
                return;
            }
            if (fullName == "System.Int32")
            {
                ReadInt32Into(ref value, address);
                return;
            }
            if (fullName == "System.UInt32")
            {
                ReadUInt32Into(ref value, address);
                return;
            }
            if (fullName == "System.Int64")
            {
                ReadInt64Into(ref value, address);
                return;
            }
            if (fullName == "System.UInt64")
            {
                ReadUInt64Into(ref value, address);
                return;
            }
            if (fullName == "System.Single")
            {
                // Turns the stored 32-bit pattern back into a float unchanged.
                value = BitConverter.ToSingle(BitConverter.GetBytes(Marshal.ReadInt32(address)), 0);
                return;
            }
            if (fullName == "System.Double")
            {
                value = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(address));
                return;
            }
            DeserializeStruct(ref value, address, layout);
        }

        private void WriteInt32(int value, IntPtr address)
        {
            Marshal.WriteInt32(address, value);
        }

        [SpecialName]
        internal byte Int16Alignment()
        {
            return int16Alignment;
        }

        private void WriteByte(byte value, IntPtr address)
        {
            Marshal.WriteByte(address, value);
        }
        private void ReadUInt64Into(ref object value, IntPtr address)
        {
            value = (ulong)Marshal.ReadInt64(address);
        }
        private void ReadBooleanInto(ref object value, IntPtr address)
        {
            // Any nonzero byte reads as true.
            value = Convert.ToBoolean(Marshal.ReadByte(address));
        }
    }
}
