using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Computes the native layout of primitive and struct types from per-size alignments, then
    /// writes or reads values in unmanaged memory at the offsets that layout gives.
    /// </summary>
    internal struct MarshalLayout
    {
        private readonly byte int16Align;
        private readonly byte int32Align;
        private readonly byte int64Align;
        private LayoutNode GetInt64Layout()
        {
            return new LayoutNode(8u, GetInt64Align());
        }
        /// <summary>
        /// Types are matched by full name. Boolean takes one byte and Char takes two. Any type not
        /// listed is laid out field by field as a struct, except unlisted primitives, which are rejected.
        /// </summary>
        internal LayoutNode GetTypeLayout(Type type)
        {
            switch (type.FullName)
            {
                case "System.SByte":
                case "System.Byte":
                case "System.Boolean":
                    {
                        return GetByteLayout();
                    }
                case "System.Int16":
                case "System.Char":
                case "System.UInt16":
                    {
                        return GetInt16Layout();
                    }
                case "System.Int32":
                case "System.UInt32":
                    {
                        return GetInt32Layout();
                    }
                case "System.Int64":
                case "System.UInt64":
                    {
                        return GetInt64Layout();
                    }
                default:
                    {
                        if (type.IsPrimitive)
                        {
                            throw new ArgumentException(string.Format("Cannot lay out the primitive type {0}.", type));
                        }
                        return GetStructLayout(type);
                    }
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal byte GetInt32Align()
        {
            return int32Align;
        }
        private LayoutNode GetInt16Layout()
        {
            return new LayoutNode(2u, GetInt16Align());
        }
        /// <summary>
        /// The cast keeps the bits unchanged: 65535 is written as -1, which has the same two bytes.
        /// </summary>
        private void WriteUInt16(ushort value, IntPtr target)
        {
            WriteInt16((short)value, target);
        }
        private LayoutNode GetInt32Layout()
        {
            return new LayoutNode(4u, GetInt32Align());
        }
        /// <summary>
        /// Dispatches on the runtime type of the boxed value. Anything other than the listed
        /// primitives goes to WriteStructFields, using the child layouts for field offsets.
        /// </summary>
        private void WriteValue(object value, IntPtr target, LayoutNode layout)
        {
            if (value is byte)
            {
                {
                    var byteValue = (byte)value;
                    WriteByte(byteValue, target);
                    return;
                }
            }
            if (value is sbyte)
            {
                {
                    var sbyteValue = (sbyte)value;
                    WriteSByte(sbyteValue, target);
                    return;
                }
            }
            if (value is bool)
            {
                {
                    var boolValue = (bool)value;
                    WriteBoolean(boolValue, target);
                    return;
                }
            }
            if (value is short)
            {
                {
                    var shortValue = (short)value;
                    WriteInt16(shortValue, target);
                    return;
                }
            }
            if (value is ushort)
            {
                {
                    var ushortValue = (ushort)value;
                    WriteUInt16(ushortValue, target);
                    return;
                }
            }
            if (value is char)
            {
                {
                    var charValue = (char)value;
                    WriteChar(charValue, target);
                    return;
                }
            }
            if (value is int)
            {
                {
                    var intValue = (int)value;
                    WriteInt32(intValue, target);
                    return;
                }
            }
            if (value is uint)
            {
                {
                    var uintValue = (uint)value;
                    WriteUInt32(uintValue, target);
                    return;
                }
            }
            if (value is long)
            {
                {
                    var longValue = (long)value;
                    WriteInt64(longValue, target);
                    return;
                }
            }
            if (value is ulong)
            {
                {
                    var ulongValue = (ulong)value;
                    WriteUInt64(ulongValue, target);
                    return;
                }
            }
            WriteStructFields(value, target, layout);
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal byte GetInt16Align()
        {
            return int16Align;
        }
        /// <summary>
        /// The buffer is zeroed and sized to the layout extent, so padding bytes come back as zero.
        /// The list length always equals that extent.
        /// </summary>
        internal List<byte> ToByteList<T>(T value)
        {
            // Lambdas inside a struct cannot capture this, so the instance is copied into a local
            // first.
            var owner = this;
            return WithBuffer<T, List<byte>>((buffer, size) => {
                byte[] bytes = new byte[size];
                owner.WriteStruct<T>(value, buffer);
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes.ToList();
            });
        }
        /// <summary>
        /// Reverses the signed read: -1 comes back as 65535.
        /// </summary>
        private void ReadUInt16(ref object value, IntPtr source)
        {
            value = (object)(ushort)Marshal.ReadInt16(source);
        }
        private void ReadSByte(ref object value, IntPtr source)
        {
            value = (object)(sbyte)Marshal.ReadByte(source);
        }
        /// <summary>
        /// Fields are attached in GetRuntimeFields order, with each field's alignment limited by
        /// the declared Pack. ReadStructFields and WriteStructFields zip the same enumeration
        /// against layout.links, so all three must keep the same field filter and order.
        /// </summary>
        private LayoutNode GetStructLayout(Type type)
        {
            LayoutNode root = LayoutNode.CreateRoot();
            var pack = (byte)type.StructLayoutAttribute.Pack;
            foreach (var field in type.GetRuntimeFields().Where((Func<FieldInfo, bool>)(candidate => !candidate.IsStatic)))
            {
                LayoutNode fieldLayout = GetTypeLayout(field.FieldType);
                fieldLayout.LimitLevel(pack);
                root.Attach(fieldLayout);
            }
            // The declared StructLayout Size is applied after all fields are attached.
            root.RaiseOffset((uint)type.StructLayoutAttribute.Size);
            return root;
        }
        private void WriteByte(byte value, IntPtr target)
        {
            Marshal.WriteByte(target, value);
        }
        internal void WriteStruct<T>(T value, IntPtr target)
        {
            LayoutNode layout = GetTypeLayout(typeof(T));
            WriteValue(value, target, layout);
        }
        /// <summary>
        /// Convert.ToByte gives 1 for true and 0 for false.
        /// </summary>
        private void WriteBoolean(bool value, IntPtr target)
        {
            WriteByte(Convert.ToByte(value), target);
        }
        private void WriteChar(char value, IntPtr target)
        {
            Marshal.WriteInt16(target, value);
        }
        private void WriteInt16(short value, IntPtr target)
        {
            Marshal.WriteInt16(target, value);
        }
        /// <summary>
        /// value holds a boxed struct, so FieldInfo.SetValue changes that box in place. For a
        /// nested struct, GetValue returns a separate box; it is filled by ReadValue and then must
        /// be written back with SetValue, or the read is lost.
        /// </summary>
        private void ReadStructFields(ref object value, IntPtr source, LayoutNode layout)
        {
            Type type = value.GetType();
            // Reference types are rejected, because their fields are not stored inline.
            if (!type.IsValueType)
            {
                throw new ArgumentException(string.Format("Attempting to deserialize the invalid type {0}.", type));
            }
            // Zip stops at the shorter sequence, so fields with no matching link are skipped.
            foreach (var pair in type.GetRuntimeFields().Where((Func<FieldInfo, bool>)(candidate => !candidate.IsStatic)).Zip(layout.links, (field, link) => (field, link)))
            {
                LayoutNode fieldLayout;
                uint offset;
                (fieldLayout, offset) = pair.Item2;
                FieldInfo field = pair.Item1;
                object fieldValue = field.GetValue(value);
                ReadValue(ref fieldValue, IntPtr.Add(source, (int)offset), fieldLayout);
                field.SetValue(value, fieldValue);
            }
        }
        /// <summary>
        /// The probe receives a zeroed buffer and its byte size. If the probe returns false,
        /// default(T) is returned and the buffer contents are ignored. The buffer is freed
        /// afterwards, so the probe must not keep the pointer.
        /// </summary>
        internal T ReadStructIf<T>(Func<IntPtr, uint, bool> probe) where T : struct
        {
            var owner = this;
            return WithBuffer<T, T>((buffer, size) => probe(buffer, (uint)size) ? owner.ReadStructAt<T>(buffer) : default(T));
        }
        private void WriteUInt32(uint value, IntPtr target)
        {
            WriteInt32((int)value, target);
        }
        private void ReadChar(ref object value, IntPtr source)
        {
            value = (object)(char)Marshal.ReadInt16(source);
        }
        private void ReadInt16(ref object value, IntPtr source)
        {
            value = (object)Marshal.ReadInt16(source);
        }
        internal void ReadByte(ref object value, IntPtr source)
        {
            value = (object)Marshal.ReadByte(source);
        }
        private void WriteSByte(sbyte value, IntPtr target)
        {
            WriteByte((byte)value, target);
        }
        private void WriteInt32(int value, IntPtr target)
        {
            Marshal.WriteInt32(target, value);
        }
        /// <summary>
        /// Dispatches on the type of the value passed in, so value must be non-null and already of
        /// the target type. ReadStructAt supplies it with new T().
        /// </summary>
        internal void ReadValue(ref object value, IntPtr source, LayoutNode layout)
        {
            switch (value.GetType().FullName)
            {
                case "System.Byte":
                    ReadByte(ref value, source);
                    return;
                case "System.SByte":
                    ReadSByte(ref value, source);
                    return;
                case "System.Boolean":
                    ReadBoolean(ref value, source);
                    return;
                case "System.Int16":
                    ReadInt16(ref value, source);
                    return;
                case "System.UInt16":
                    ReadUInt16(ref value, source);
                    return;
                case "System.Char":
                    ReadChar(ref value, source);
                    return;
                case "System.Int32":
                    ReadInt32(ref value, source);
                    return;
                case "System.UInt32":
                    ReadUInt32(ref value, source);
                    return;
                case "System.Int64":
                    ReadInt64(ref value, source);
                    return;
                case "System.UInt64":
                    ReadUInt64(ref value, source);
                    return;
                default:
                    ReadStructFields(ref value, source, layout);
                    return;
            }
        }
        [System.Runtime.CompilerServices.SpecialName]
        internal byte GetInt64Align()
        {
            return int64Align;
        }
        internal MarshalLayout(byte int16Alignment, byte int32Alignment, byte int64Alignment)
        {
            CheckAlignment(int16Alignment, "int16Align");
            int16Align = int16Alignment;
            CheckAlignment(int32Alignment, "int32Align");
            int32Align = int32Alignment;
            CheckAlignment(int64Alignment, "int64Align");
            int64Align = int64Alignment;
        }
        private void ReadInt64(ref object value, IntPtr source)
        {
            value = (object)Marshal.ReadInt64(source);
        }
        /// <summary>
        /// x &amp; (x - 1) clears the lowest set bit. For example, 4 &amp; 3 = 0 passes, while 6
        /// &amp; 5 = 4 throws. Zero gives 0 &amp; -1 = 0 and also passes.
        /// </summary>
        private static void CheckAlignment(byte alignment, string parameterName)
        {
            if (((alignment & (alignment - 1)) != 0))
            {
                throw new ArgumentException("The alignment is not a power of two.", parameterName);
            }
        }
        private void WriteStructFields(object value, IntPtr target, LayoutNode layout)
        {
            Type type = value.GetType();
            if (!type.IsValueType)
            {
                throw new ArgumentException(string.Format("Attempting to serialize the invalid type {0}.", type));
            }
            foreach (var pair in type.GetRuntimeFields().Where((Func<FieldInfo, bool>)(candidate => !candidate.IsStatic)).Zip(layout.links, (field, link) => (field, link)))
            {
                LayoutNode fieldLayout;
                uint offset;
                (fieldLayout, offset) = pair.Item2;
                FieldInfo field = pair.Item1;
                object fieldValue = field.GetValue(value);
                WriteValue(fieldValue, IntPtr.Add(target, (int)offset), fieldLayout);
            }
        }
        private void ReadUInt64(ref object value, IntPtr source)
        {
            value = (object)(ulong)Marshal.ReadInt64(source);
        }
        /// <summary>
        /// Any nonzero byte reads as true.
        /// </summary>
        private void ReadBoolean(ref object value, IntPtr source)
        {
            value = (object)Convert.ToBoolean(Marshal.ReadByte(source));
        }
        /// <summary>
        /// Allocates an unmanaged buffer the size of T's layout and zero-fills it byte by byte. The
        /// buffer is freed in finally even if the action throws. If AllocHGlobal throws, buffer
        /// stays IntPtr.Zero and nothing is freed. The pointer is invalid once this returns.
        /// </summary>
        private R WithBuffer<T, R>(Func<IntPtr, int, R> action)
        {
            int size = (int)GetSize(typeof(T));
            IntPtr buffer = IntPtr.Zero;
            try
            {
                buffer = Marshal.AllocHGlobal(size);
                for (int index = 0; index < size; index++)
                {
                    Marshal.WriteByte(buffer, index, 0);
                }
                return action(buffer, size);
            }
            finally
            {
                if (buffer != IntPtr.Zero)
                {
                    Marshal.FreeHGlobal(buffer);
                }
            }
        }
        private void WriteInt64(long value, IntPtr target)
        {
            Marshal.WriteInt64(target, value);
        }
        private void WriteUInt64(ulong value, IntPtr target)
        {
            WriteInt64((long)value, target);
        }
        /// <summary>
        /// new T() is boxed once. Its fields are filled through that box, and it is unboxed at the
        /// end.
        /// </summary>
        internal T ReadStructAt<T>(IntPtr source) where T : struct
        {
            object value = new T();
            LayoutNode layout = GetTypeLayout(typeof(T));
            ReadValue(ref value, source, layout);
            return (T)value;
        }
        /// <summary>
        /// Single bytes always use alignment 1, whatever the configured alignments are.
        /// </summary>
        private LayoutNode GetByteLayout()
        {
            return new LayoutNode(1u, 1);
        }
        /// <summary>
        /// Each primitive is aligned to its own size: 2, 4 and 8 bytes.
        /// </summary>
        internal static readonly MarshalLayout Default = new MarshalLayout(2, 4, 8);
        private uint GetSize(Type type)
        {
            return GetTypeLayout(type).Extent();
        }
        private void ReadUInt32(ref object value, IntPtr source)
        {
            value = (object)(uint)Marshal.ReadInt32(source);
        }
        private void ReadInt32(ref object value, IntPtr source)
        {
            value = (object)Marshal.ReadInt32(source);
        }
    }
}
