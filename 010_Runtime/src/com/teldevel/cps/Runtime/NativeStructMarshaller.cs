using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace com.teldevel.cps.Runtime
{
/// <summary>
/// Contains the methods required to serialize items from the native to the managed
/// memory model and from the managed to the native memory model.
/// </summary>
/// <remarks>
/// This class contains the bulk of the memory alignment and packing code.
/// Make sure you understand the C++ compiler's struct layout before modifying
/// this code. Remember also that different C++ compilers produce different
/// struct layouts, meaning this code is very fragile to changes in the struct
/// layout caused by compiler flags.
/// </remarks>
internal struct NativeStructMarshaller
{
    /// <summary>
    /// Gets the alignment for a 16-bit value.
    /// </summary>
    private readonly byte int16Align;

    /// <summary>
    /// Gets the alignment for a 32-bit value.
    /// </summary>
    private readonly byte int32Align;

    /// <summary>
    /// Gets the aligment for a 64-bit value.
    /// </summary>
    private readonly byte int64Align;

    /// <summary>
    /// Gets the information required to copy a 32-bit value to or from native memory.
    /// </summary>
    /// <returns>The serialization settings.</returns>
    private Segment GetInt32Layout() => new Segment(4, GetInt32Align());

    /// <summary>
    /// Copies a 64-bit integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteInt64(long data, nint destination) =>
        System.Runtime.InteropServices.Marshal.WriteInt64(destination, data);

    /// <summary>
    /// Checks whether a value represents a valid alignment.
    /// </summary>
    /// <param name="alignment">The value to check.</param>
    /// <param name="parameterName">The name of the parameter.</param>
    private static void ValidateAlignment(byte alignment, string parameterName)
    {
        // A power of two has one bit set, so clearing its lowest bit leaves zero. For example, 8 &
        // 7 is 0 and passes, while 6 & 5 is 4 and throws.
        if ((alignment & (alignment - 1)) != 0)
        {
            throw new ArgumentException("The alignment is not a power of two.", parameterName);
        }
    }

    /// <summary>
    /// Copies a struct from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination structure.</param>
    /// <param name="source">The source stream.</param>
    /// <param name="serializationSettings">The serialization settings for the struct.</param>
    internal void ReadBoxed(
        ref object destination,
        nint source,
        Segment serializationSettings)
    {
        // Dispatch uses the runtime type of the boxed value, not the settings. Only the struct
        // branch uses serializationSettings. Primitives read at the address as given, so the
        // caller must already have applied any field offset.
        switch (destination.GetType().FullName)
        {
            case "System.Byte":

                // Each primitive reader replaces the boxed object in place. That is why the
                // destination is passed by ref rather than returned.
                ReadByte(ref destination, source);
                return;
            case "System.SByte":

                ReadSByte(ref destination, source);
                return;
            case "System.Boolean":

                // Booleans take one native byte, matching their one-byte layout in GetLayout. Any
                // non-zero byte reads back as true.
                ReadBoolean(ref destination, source);
                return;
            case "System.Int16":

                ReadInt16(ref destination, source);
                return;
            case "System.UInt16":

                ReadUInt16(ref destination, source);
                return;
            // Chars are read as a raw 16-bit unit, matching the two-byte char layout used for
            // writing.
            case "System.Char":

                ReadChar(ref destination, source);
                return;
            case "System.Int32":

                ReadInt32(ref destination, source);
                return;
            case "System.UInt32":

                ReadUInt32(ref destination, source);
                return;
            case "System.Int64":

                ReadInt64(ref destination, source);
                return;
            case "System.UInt64":

                ReadUInt64(ref destination, source);
                return;
            case "System.Single":

                destination = BitConverter.Int32BitsToSingle(System.Runtime.InteropServices.Marshal.ReadInt32(source));
                return;
            case "System.Double":

                destination = BitConverter.Int64BitsToDouble(System.Runtime.InteropServices.Marshal.ReadInt64(source));
                return;
            default:

                // Anything not listed here is treated as a struct and read field by field. A
                // reference type reaches ReadStruct and throws there.
                ReadStruct(ref destination, source, serializationSettings);
                return;
        }
    }

    /// <summary>
    /// Copies a character from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination character.</param>
    /// <param name="source">The source stream.</param>
    private void ReadChar(ref object destination, nint source) =>
        destination = (char)System.Runtime.InteropServices.Marshal.ReadInt16(source);

    /// <summary>
    /// Copies a struct from unmanaged to managed memory.
    /// </summary>
    /// <typeparam name="T">The type of structure to copy.</typeparam>
    /// <param name="source">The source stream.</param>
    /// <returns>The copied structure.</returns>
    internal T ReadValue<T>(nint source) where T : struct
    {
        // The default is boxed first so ReadStruct can set fields on the box by reflection.
        // Setting fields on an unboxed copy would be lost.
        var destination = (object)default(T);

        // The layout is computed from T, not from the boxed value. For a struct T, both give the
        // same type.
        Segment serializationSettings = GetLayout(typeof(T));
        ReadBoxed(ref destination, source, serializationSettings);

        // Unboxing copies the struct out after all fields have been set on the box.
        return (T)destination;
    }

    /// <summary>
    /// Copies a boolean from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteBoolean(bool data, nint destination) =>
        WriteByte(System.Convert.ToByte(data), destination);

    /// <summary>
    /// Normalises a struct's internal layout.
    /// </summary>
    /// <param name="dataType">The type of data to normalise the layout for.</param>
    /// <returns>The required settings to copy the structure.</returns>
    private Segment GetStructLayout(Type dataType)
    {
        var layout = Segment.Create();
        // A Pack of 0 is passed through unchanged. How a zero pack caps alignment depends on
        // Segment.ConstrainAlignment.
        byte pack = (byte)dataType.StructLayoutAttribute.Pack;

        // Only instance fields take space. The same non-static filter is used when reading and
        // writing, so the n-th placement here belongs to the n-th field there.
        foreach (var field in dataType.GetRuntimeFields().Where(FieldFilterCache.LayoutFieldFilter ?? (FieldFilterCache.LayoutFieldFilter = FieldFilterCache.Instance.IsInstanceFieldForLayout)))
        {
            // Nested structs recurse through GetLayout, so their own pack and size apply before
            // the outer pack caps their alignment.
            Segment fieldLayout = GetLayout(field.FieldType);

            // The outer struct's pack caps each field's alignment. For example, with Pack = 1 a
            // 64-bit field sits at the next free byte instead of the next multiple of 8.
            fieldLayout.ConstrainAlignment(pack);
            // Fields are placed in reflection order, and that order must match the native
            // declaration order.
            layout.Place(fieldLayout);
        }

        // An explicit StructLayout Size can only grow the layout; a smaller Size is handled by
        // EnsureOffset.
        layout.EnsureOffset((uint)dataType.StructLayoutAttribute.Size);

        return layout;
    }

    /// <summary>
    /// Copies a 32-bit integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadInt32(ref object destination, nint source) =>
        destination = System.Runtime.InteropServices.Marshal.ReadInt32(source);

    /// <summary>
    /// Copies a 16-bit integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadInt16(ref object destination, nint source) =>
        destination = System.Runtime.InteropServices.Marshal.ReadInt16(source);

    /// <summary>
    /// Gets the alignment for a 16-bit value.
    /// </summary>
    /// <returns>The required alignment.</returns>
    [System.Runtime.CompilerServices.SpecialName]
    internal byte GetInt16Align() =>
        int16Align;

    /// <summary>
    /// Copies a 64-bit integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadInt64(ref object destination, nint source) =>
        destination = System.Runtime.InteropServices.Marshal.ReadInt64(source);

    /// <summary>
    /// Computes the size of a structure.
    /// </summary>
    /// <param name="dataType">The structure to compute the size of.</param>
    /// <returns>The computed size of the type.</returns>
    private uint ComputeSize(Type dataType) =>
        GetLayout(dataType).ComputeAlignedEnd();

    /// <summary>
    /// Initialises a new instance of the <see cref="NativeStructMarshaller"/> struct.
    /// </summary>
    /// <param name="int16Align">The byte alignment of 16-bit values.</param>
    /// <param name="int32Align">The byte alignment of 32-bit values.</param>
    /// <param name="int64Align">The byte alignment of 64-bit values.</param>
    internal NativeStructMarshaller(byte int16Align, byte int32Align, byte int64Align) {
        // Each alignment is checked before it is stored, so a non-power-of-two never reaches the
        // layout code.
        ValidateAlignment(int16Align, "int16Align");
        this.int16Align = int16Align;

        ValidateAlignment(int32Align, "int32Align");
        this.int32Align = int32Align;

        ValidateAlignment(int64Align, "int64Align");
        this.int64Align = int64Align;
    }

    /// <summary>
    /// Gets the default alignment for most data parsed from native to managed code
    /// and vice versa.
    /// </summary>
    internal static readonly NativeStructMarshaller Default = new NativeStructMarshaller(2, 4, 8);

    /// <summary>
    /// Reads a structure from an unmanaged handle.
    /// </summary>
    /// <typeparam name="T">The type of data to read.</typeparam>
    /// <param name="fillFunction">The function that fills the unmanaged buffer.</param>
    /// <returns>The unmanaged data as a structure, or the default value if the fill function fails.</returns>
    internal T InvokeWithBuffer<T>(Func<nint, uint, bool> fillFunction) where T : struct
    {
        var reader = new ValueReader<T>();
        reader.Predicate = fillFunction;
        reader.Marshaller = this;

        // The fill function writes into a zeroed buffer sized for T. T is read back only if the
        // fill function returns true.
        return WithUnmanagedBuffer<T, T>(reader.Read);
    }

    /// <summary>
    /// Copies an 8-bit integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadSByte(ref object destination, nint source) =>
        destination = (sbyte)System.Runtime.InteropServices.Marshal.ReadByte(source);

    /// <summary>
    /// Gets the alignment for a 32-bit value.
    /// </summary>
    /// <returns>The required alignment.</returns>
    [System.Runtime.CompilerServices.SpecialName]
    internal byte GetInt32Align()
    {
        return int32Align;
    }

    /// <summary>
    /// Gets the information required to copy an 8-bit integer to or from native memory.
    /// </summary>
    /// <returns>The serialization settings.</returns>
    private Segment GetByteLayout() => new Segment(1, 1);

    /// <summary>
    /// Gets the information required to copy a 64-bit value to or from native memory.
    /// </summary>
    /// <returns>The serialization settings.</returns>
    private Segment GetInt64Layout() => new Segment(8, GetInt64Align());

    /// <summary>
    /// Copies an 8-bit integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteSByte(sbyte data, nint destination) =>
        WriteByte((byte)data, destination);

    /// <summary>
    /// Copies a boolean from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination boolean.</param>
    /// <param name="source">The source stream.</param>
    private void ReadBoolean(ref object destination, nint source) =>
        destination = System.Convert.ToBoolean(System.Runtime.InteropServices.Marshal.ReadByte(source));

    /// <summary>
    /// Copies a byte from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteByte(byte data, nint destination) =>
        System.Runtime.InteropServices.Marshal.WriteByte(destination, data);

    /// <summary>
    /// Copies a 32-bit integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteInt32(int data, nint destination) =>
        System.Runtime.InteropServices.Marshal.WriteInt32(destination, data);

    /// <summary>
    /// Executes a function whilst providing it with a zeroed unmanaged memory buffer
    /// large enough to hold a <typeparamref name="T"/>.
    /// </summary>
    /// <param name="function">The function to call.</param>
    /// <returns>The return value of <paramref name="function"/>.</returns>
    /// <exception cref="OutOfMemoryException">
    /// Unable to allocate unmanaged memory.
    /// </exception>
    private R WithUnmanagedBuffer<T, R>(Func<nint, int, R> function) {
        // The size is the aligned end of the layout, so trailing padding is included. For example,
        // an int followed by a byte gives 5 bytes, rounded up to 8 with 4-byte int alignment.
        int size = (int)ComputeSize(typeof(T));
        // The buffer starts as Zero so that the finally block can tell whether allocation happened
        // before an exception.
        var buffer = System.IntPtr.Zero;

        try
        {
            buffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            // AllocHGlobal does not clear memory. Zeroing gives padding bytes and any bytes the
            // callee leaves untouched a fixed value of 0.
            for (int index = 0; index < size; ++index)
            {
                System.Runtime.InteropServices.Marshal.WriteByte(buffer, index, 0);
            }

            // The buffer is only valid during this call. The function must copy out anything it
            // needs, because the memory is freed right after.
            return function(buffer, size);
        }
        finally
        {
            // If AllocHGlobal threw, the buffer is still Zero and nothing is freed.
            if (buffer != System.IntPtr.Zero)
            {
                System.Runtime.InteropServices.Marshal.FreeHGlobal(buffer);
            }
        }
    }

    /// <summary>
    /// Copies a byte from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination byte.</param>
    /// <param name="source">The source stream.</param>
    internal void ReadByte(ref object destination, nint source) =>
        destination = System.Runtime.InteropServices.Marshal.ReadByte(source);

    /// <summary>
    /// Copies a 16-bit integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteInt16(short data, nint destination) =>
        System.Runtime.InteropServices.Marshal.WriteInt16(destination, data);

    /// <summary>
    /// Copies a character from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteChar(char data, nint destination) =>
        System.Runtime.InteropServices.Marshal.WriteInt16(destination, data);

    /// <summary>
    /// Copies a 32-bit unsigned integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadUInt32(ref object destination, nint source) =>
        destination = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(source);

    /// <summary>
    /// Copies a value to unmanaged memory and returns the copied bytes.
    /// </summary>
    /// <typeparam name="T">The type of data to copy.</typeparam>
    /// <param name="data">The data to copy.</param>
    /// <returns>The native representation of <paramref name="data"/>.</returns>
    internal List<byte> ToByteList<T>(T data)
    {
        // This captures the value and the marshaller in an object so a method delegate can be
        // handed to WithUnmanagedBuffer.
        var serializer = new BufferSerializer<T>();
        serializer.Value = data;
        serializer.Marshaller = this;

        // The returned list is a copy of the whole buffer, padding included. Bytes no field covers
        // stay 0.
        return WithUnmanagedBuffer<T, List<byte>>(serializer.WriteToBuffer);
    }

    /// <summary>
    /// Copies a struct from managed to unmanaged memory.
    /// </summary>
    /// <typeparam name="T">The type of data to copy.</typeparam>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    internal void WriteValue<T>(T data, nint destination) {
        // The layout is taken from the static type T, while WriteBoxed dispatches on the runtime
        // type of the value.
        Segment serializationSettings = GetLayout(typeof(T));
        WriteBoxed(data, destination, serializationSettings);
    }

    /// <summary>
    /// Normalises a struct's internal layout.
    /// </summary>
    /// <param name="dataType">The type of data to normalise the layout for.</param>
    /// <returns>The required settings to copy the structure.</returns>
    internal Segment GetLayout(Type dataType)
    {
        // Matching uses the type's full name. Enums and other primitives (such as IntPtr) are not
        // listed, so they fall to the struct path.
        switch (dataType.FullName)
        {
            case "System.SByte":
            case "System.Byte":
            case "System.Boolean":

                // These one-byte types need no alignment.
                return GetByteLayout();

            case "System.Int16":
            case "System.Char":
            case "System.UInt16":

                return GetInt16Layout();

            case "System.Int32":
            case "System.UInt32":
            case "System.Single":

                return GetInt32Layout();

            case "System.Int64":
            case "System.UInt64":
            case "System.Double":

                return GetInt64Layout();

            default:

                // Anything else is treated as a struct and its layout is built from its fields.
                return GetStructLayout(dataType);
        }
    }

    /// <summary>
    /// Copies a 64-bit unsigned integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadUInt64(ref object destination, nint source) =>
        destination = (ulong)System.Runtime.InteropServices.Marshal.ReadInt64(source);

    /// <summary>
    /// Copies a structure from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination structure.</param>
    /// <param name="source">The source stream.</param>
    /// <param name="serializationSettings">The serialization settings for the data type.</param>
    /// <exception cref="ArgumentException">
    /// The type is not a value type.
    /// </exception>
    private void ReadStruct(
  ref object destination,
  System.IntPtr source,
  Segment serializationSettings)
    {
        var type = destination.GetType();
        // Only value types have a layout here. A class instance is rejected before any memory is
        // read.
        if (!type.IsValueType)
        {
            throw new ArgumentException(string.Format("Attempting to deserialize the invalid type {0}.", type));
        }

        // Fields are paired with placements by position. Zip stops at the shorter list, so the
        // filter and the field order must match those used in GetStructLayout.
        foreach ((var field, (Segment fieldSettings, var offset)) in type.GetRuntimeFields()
           .Where(FieldFilterCache.DeserializeFieldFilter ?? (FieldFilterCache.DeserializeFieldFilter = FieldFilterCache.Instance.IsInstanceFieldForDeserialize)).Zip(serializationSettings.Placements, FieldFilterCache.DeserializeFieldSelector ?? (FieldFilterCache.DeserializeFieldSelector = FieldFilterCache.Instance.CreateDeserializeEntry)))
        {
            // The current value is fetched so that ReadBoxed can dispatch on the field's runtime
            // type. That works because a value-type field is never null.
            object value = field.GetValue(destination);

            // The placement offset is relative to the start of this struct. For example, a field
            // at offset 4 in a struct at source 0x1000 is read at 0x1004.
            ReadBoxed(ref value, source + (int)offset, fieldSettings);

            // SetValue on the boxed destination changes the box itself, which ReadValue later
            // unboxes.
            field.SetValue(destination, value);
        }
    }

    /// <summary>
    /// Gets the alignment for a 64-bit value.
    /// </summary>
    /// <returns>The required alignment.</returns>
    [System.Runtime.CompilerServices.SpecialName]
    internal byte GetInt64Align()
    {
        return int64Align;
    }

    /// <summary>
    /// Copies a 16-bit unsigned integer from unmanaged to managed memory.
    /// </summary>
    /// <param name="destination">The destination integer.</param>
    /// <param name="source">The source stream.</param>
    private void ReadUInt16(ref object destination, nint source) =>
        destination = (ushort)System.Runtime.InteropServices.Marshal.ReadInt16(source);

    /// <summary>
    /// Copies a struct from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The source data.</param>
    /// <param name="destination">The destination stream.</param>
    /// <param name="serializationSettings">The serialization settings for the data type.</param>
    /// <exception cref="ArgumentException">
    /// The type is not a value type.
    /// </exception>
    private void WriteStruct(
        object data,
        System.IntPtr destination,
        Segment serializationSettings)
    {
        var type = data.GetType();
        // Only value types have a layout here. A class instance is rejected before any memory is
        // written.
        if (!type.IsValueType)
        {
            throw new ArgumentException(string.Format("Attempting to serialize the invalid type {0}.", type));
        }

        // This is the same positional pairing as ReadStruct. A mismatch in field order would write
        // fields at other fields' offsets.
        foreach ((var field, (Segment fieldSettings, var offset)) in type.GetRuntimeFields()
            .Where(FieldFilterCache.SerializeFieldFilter ?? (FieldFilterCache.SerializeFieldFilter = FieldFilterCache.Instance.IsInstanceFieldForSerialize)).Zip(serializationSettings.Placements, FieldFilterCache.SerializeFieldSelector ?? (FieldFilterCache.SerializeFieldSelector = FieldFilterCache.Instance.CreateSerializeEntry)))
        {
            var value = field.GetValue(data);

            // Padding between fields is not written here, so it keeps whatever the buffer held. In
            // ToByteList that is 0.
            WriteBoxed(value, destination + (int)offset, fieldSettings);
        }
    }

    /// <summary>
    /// Gets the information required to copy a 16-bit value to or from native memory.
    /// </summary>
    /// <returns>The serialization settings.</returns>
    private Segment GetInt16Layout() => new Segment(2, GetInt16Align());

    /// <summary>
    /// Copies a 64-bit unsigned integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteUInt64(ulong data, nint destination) =>
        WriteInt64((long)data, destination);

    /// <summary>
    /// Copies a 32-bit unsigned integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteUInt32(uint data, nint destination) =>
        WriteInt32((int)data, destination);

    /// <summary>
    /// Copies a struct from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The type of data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    /// <param name="serializationSettings">The serialization settings for the data type.</param>
    /// <exception cref="ArgumentException">
    /// The type is not a value type.
    /// </exception>
    private void WriteBoxed(
        object data,
        nint destination,
        Segment serializationSettings)
    {
        // Type patterns are checked in order. Because each primitive is a distinct type, the order
        // only matters relative to the default branch.
        switch (data)
        {
            case byte byteValue:

                WriteByte(byteValue, destination);
                break;
            case sbyte sbyteValue:

                WriteSByte(sbyteValue, destination);
                break;
            case bool boolValue:

                WriteBoolean(boolValue, destination);
                break;
            case short shortValue:

                WriteInt16(shortValue, destination);
                break;
            case ushort ushortValue:

                WriteUInt16(ushortValue, destination);
                break;
            case char charValue:

                WriteChar(charValue, destination);
                break;
            case int intValue:

                WriteInt32(intValue, destination);
                break;
            case uint uintValue:

                WriteUInt32(uintValue, destination);
                break;
            case long longValue:

                WriteInt64(longValue, destination);
                break;
            case ulong ulongValue:

                WriteUInt64(ulongValue, destination);
                break;
            case float floatValue:

                WriteInt32(BitConverter.SingleToInt32Bits(floatValue), destination);
                break;
            case double doubleValue:

                WriteInt64(BitConverter.DoubleToInt64Bits(doubleValue), destination);
                break;
            default:

                // A null value matches no pattern, reaches WriteStruct and fails on GetType.
                WriteStruct(data, destination, serializationSettings);
                break;
        }
    }

    /// <summary>
    /// Copies a 16-bit unsigned integer from managed to unmanaged memory.
    /// </summary>
    /// <param name="data">The data to copy.</param>
    /// <param name="destination">The destination stream.</param>
    private void WriteUInt16(ushort data, nint destination) =>
        WriteInt16((short)data, destination);

    /// <summary>
    /// This class holds the delegates built once and reused, so each LINQ query does not allocate a
    /// new delegate.
    /// </summary>
    [Serializable]
    private sealed class FieldFilterCache
    {
        /// <summary>
        /// The delegates are created on first use by the ?? assignments. A race between threads at
        /// most builds an equivalent delegate twice.
        /// </summary>
        public static System.Func<System.Reflection.FieldInfo, bool> LayoutFieldFilter;

        public static System.Func<System.Reflection.FieldInfo, bool> SerializeFieldFilter;

        public static System.Func<System.Reflection.FieldInfo, System.ValueTuple<Segment, uint>, System.ValueTuple<System.Reflection.FieldInfo, System.ValueTuple<Segment, uint>>> SerializeFieldSelector;

        public static System.Func<System.Reflection.FieldInfo, bool> DeserializeFieldFilter;

        public static System.Func<System.Reflection.FieldInfo, System.ValueTuple<Segment, uint>, System.ValueTuple<System.Reflection.FieldInfo, System.ValueTuple<Segment, uint>>> DeserializeFieldSelector;

        public static readonly FieldFilterCache Instance = new FieldFilterCache();

        internal System.ValueTuple<System.Reflection.FieldInfo, System.ValueTuple<Segment, uint>> CreateDeserializeEntry(System.Reflection.FieldInfo field, System.ValueTuple<Segment, uint> placement) =>
(field, placement);

        internal System.ValueTuple<System.Reflection.FieldInfo, System.ValueTuple<Segment, uint>> CreateSerializeEntry(System.Reflection.FieldInfo field, System.ValueTuple<Segment, uint> placement) =>
(field, placement);

        internal bool IsInstanceFieldForDeserialize(FieldInfo field) =>
!field.IsStatic;

        internal bool IsInstanceFieldForLayout(FieldInfo field) =>
!field.IsStatic;

        internal bool IsInstanceFieldForSerialize(FieldInfo field) =>
!field.IsStatic;
    }
    /// <summary>
    /// Holds a value to be copied into an unmanaged buffer.
    /// </summary>
    private sealed class BufferSerializer<T>
    {
        /// <summary>
        /// Gets the calling instance of the type copier.
        /// </summary>
        public NativeStructMarshaller Marshaller;

        /// <summary>
        /// Gets or sets the value to be copied.
        /// </summary>
        public T Value;

        /// <summary>
        /// WriteToBuffer is used as the buffer function for WithUnmanagedBuffer. The size equals
        /// the computed layout size of T.
        /// </summary>
        internal System.Collections.Generic.List<byte> WriteToBuffer(nint buffer, int size) {
            var bytes = new byte[size];

            // The value is serialised into the zeroed buffer first, so the copy below includes the
            // written fields and zero padding.
            Marshaller.WriteValue<T>(Value, buffer);

            // The whole buffer is copied before WithUnmanagedBuffer frees it.
            System.Runtime.InteropServices.Marshal.Copy(buffer, bytes, 0, size);

            return bytes.ToList();
        }
    }
    /// <summary>
    /// Reads a value from an unmanaged buffer once the fill function has succeeded.
    /// </summary>
    private sealed class ValueReader<T> where T : struct
  {
        /// <summary>
        /// Gets the function that fills the buffer.
        /// </summary>
        public Func<nint, uint, bool> Predicate;

        /// <summary>
        /// Gets the calling instance.
        /// </summary>
        public NativeStructMarshaller Marshaller;

        /// <summary>
        /// When the predicate returns false the buffer is not read, and default(T) is returned
        /// instead.
        /// </summary>
        internal T Read(nint buffer, int size) =>
                Predicate(buffer, (uint)size) ? Marshaller.ReadValue<T>(buffer) : default;
    }
}
}
