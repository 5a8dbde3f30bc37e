using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using com.teldevel.cps.rt;

namespace com.teldevel.cps.rt {
	/// <summary>
	/// Represents alignment-specific information about a structure type.
	/// </summary>
	internal class TypeLayout {
		/// <summary>
		/// Gets the size in bytes of the structure.
		/// </summary>
		internal uint GetPaddedSize() {
			// Rounds the running size up to a multiple of the alignment, so an array of this type
			// keeps every element aligned. For example, an offset of 5 with alignment 4 gives 8.
			return AlignUp((uint)this.Offset, this.Alignment);
		}

		/// <summary>
		/// Running size in bytes before trailing padding; AddMember and ExtendSize grow it.
		/// </summary>
		internal uint Offset;
		internal byte Alignment;
		/// <summary>
		/// Each member's layout paired with its byte offset, in field declaration order;
		/// serialization zips this list with the runtime fields, so the order must match.
		/// </summary>
		internal List<ValueTuple<TypeLayout, uint>> Members;

		internal TypeLayout(uint size, byte alignment) {
			this.Offset = size;
			this.Alignment = alignment;
			this.Members = new List<ValueTuple<TypeLayout, uint>>();
		}

		/// <summary>
		/// Assumes b is a nonzero power of two. For example, AlignUp(6, 4) is (6 + 3) &amp; ~3,
		/// which is 8.
		/// </summary>
		private static uint AlignUp(uint a, byte b) {
			return (a + (uint)(b - 1)) & ~(uint)(b - 1);
		}

		/// <summary>
		/// Gets alignment information about an empty structure.
		/// </summary>
		/// <returns>Empty structure alignment information.</returns>
		internal static TypeLayout Empty() {
			return new TypeLayout(0, 1);
		}

		/// <summary>
		/// Members must be added in declaration order, because each offset depends on the size
		/// accumulated so far. For example, a byte followed by an int gives offsets 0 and 4 and a
		/// size of 8.
		/// </summary>
		internal uint AddMember(TypeLayout fieldInfo) {

			// A struct's alignment is that of its strictest member.
			this.Alignment = Math.Max(this.Alignment, fieldInfo.Alignment);

			// Add the correct amount of padding to align the field and get its offset.
			uint offset = AlignUp((uint)this.Offset, fieldInfo.Alignment);

			// Calculate the size of the struct with the new field.
			this.Offset = offset + fieldInfo.GetPaddedSize();

			// Store the offset.
			this.Members.Add(new ValueTuple<TypeLayout, uint>(fieldInfo, offset));

			return offset;
		}

		/// <summary>
		/// A pack of 0 means the default packing, so the natural alignment is kept. Otherwise the
		/// member alignment is capped at pack, as with Pack=1 where all offsets become contiguous.
		/// </summary>
		internal void ClampAlignment(byte pack) {
			if (pack == 0)
				return;

			this.Alignment = Math.Min(pack, this.Alignment);
		}

		/// <summary>
		/// A declared size can only grow the struct, never shrink it below its fields.
		/// </summary>
		internal void ExtendSize(uint size) {
			this.Offset = Math.Max(size, this.Offset);
		}
	}

	/// <summary>
	/// Serializes and deserializes between instances of blittable types and byte-array representations of those types
	/// such that the byte-arrays are ABI-compliant on all platforms.
	/// </summary>
	internal struct NativeLayoutSerializer {
		/// <summary>
		/// The alignment information used on x86 and x64.
		/// </summary>
		internal static readonly NativeLayoutSerializer Default = new NativeLayoutSerializer(int16Align: 2, int32Align: 4, int64Align : 8);

		private readonly byte _int16Align;
		private readonly byte _int32Align;
		private readonly byte _int64Align;

		/// <summary>
		/// Memory is zeroed first so that padding bytes and fields left unwritten come out as 0 in
		/// the copied bytes. The buffer is freed even when func throws.
		/// </summary>
		private R Do<T, R>(Func<IntPtr, int, R> func) {

			// Allocate memory to serialize the instance into.
			int size = (int)GetSize(typeof(T));
			IntPtr ptr = IntPtr.Zero;
			try {
				ptr = Marshal.AllocHGlobal(size);

				// Zero memory.
				for (int i = 0; i < size; i++) {
					Marshal.WriteByte(ptr, i, 0);
				}

				return func(ptr, size);
			}
			finally {
				// Free allocated memory if allocated.
				if (ptr != IntPtr.Zero)
					Marshal.FreeHGlobal(ptr);
			}
		}

		private void SerializeStruct(object obj, IntPtr address, TypeLayout structInfo) {
			System.Type type = obj.GetType();
			if (!type.IsValueType) {
				throw new System.ArgumentException($"Attempting to serialize the invalid type {type}.");
			}

			// For each field, get its value, get its info and its offset, and recursively serialize it
			foreach ((FieldInfo info, (TypeLayout fieldInfo, uint offset)) in type.GetRuntimeFields().Where(a => !a.IsStatic).Zip(structInfo.Members, (x,y) => (x,y))) {
				object value = info.GetValue(obj);
				SerializeObject(value, address + (int)offset, fieldInfo);
			}
		}

		private void WriteChar(char a, IntPtr b) {
			// A char is written as its 16-bit UTF-16 code unit.
			Marshal.WriteInt16(b, a);
		}

		private TypeLayout GetStructLayout(System.Type type) {
			TypeLayout info = TypeLayout.Empty();

			// Get the structure's pack.
			byte pack = (byte)type.StructLayoutAttribute.Pack;

			// For each field, get its type info and add it to the structure.
			foreach (System.Reflection.FieldInfo field in type.GetRuntimeFields().Where(x => !x.IsStatic)) {
				TypeLayout fieldInfo = GetLayout(field.FieldType);

				// The field keeps the trailing padding from its own alignment.
				fieldInfo.Offset = fieldInfo.GetPaddedSize();

				// Pack is applied to each field's alignment before adding it, so the struct's own
				// alignment, the maximum over its fields, is also capped at pack.
				fieldInfo.ClampAlignment(pack);

				info.AddMember(fieldInfo);
			}

			// Apply the minimum size declared by the structure's layout attribute.
			info.ExtendSize((uint)type.StructLayoutAttribute.Size);

			return info;
		}

		private void DeserializeStruct(ref object a, IntPtr b, TypeLayout c) {
			System.Type type = a.GetType();
			if (!type.IsValueType) {
				throw new System.ArgumentException($"Attempting to deserialize the invalid type {type}.");
			}

			// For each field, get its type info, recursively deserialize it into its value, and then set the value on
			// the instance.
			foreach ((FieldInfo info, (TypeLayout fieldInfo, uint offset)) in type.GetRuntimeFields().Where(field => !field.IsStatic).Zip(c.Members, (x,y) => (x,y))) {
				object value = info.GetValue(a);
				DeserializeValue(ref value, b + (int)offset, fieldInfo);
				info.SetValue(a, value);
			}
		}

		private TypeLayout GetByteLayout() {
			return new TypeLayout(1, 1);
		}

		/// <summary>
		/// Gets memory layout information about the structure <paramref name="type"/>.
		/// </summary>
		/// <param name="type">The structure.</param>
		/// <returns>The structure layout information (alignment, size, and field offsets and field layout information).</returns>
		internal TypeLayout GetLayout(System.Type type) {
			// Matches on the type's full name. Other primitives, such as IntPtr, and pointers are
			// rejected; any other type not listed is laid out from its fields.
			switch (type.FullName) {
				case "System.SByte":
				case "System.Byte":
				case "System.Boolean":
					return GetByteLayout();
				case "System.Int16":
				case "System.UInt16":
				case "System.Char":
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
					if (type.IsPrimitive || type.IsPointer)
						throw new System.ArgumentException($"Attempting to lay out the unsupported type {type}.");
					return GetStructLayout(type);
			}
		}

		private TypeLayout GetInt64Layout() {
			return new TypeLayout(8, GetInt64Alignment());
		}

		private void ReadUInt64(ref object a, IntPtr b) {
			a = (ulong)Marshal.ReadInt64(b);
		}

		private void ReadChar(ref object a, IntPtr b) {
			a = (char)Marshal.ReadInt16(b);
		}

		private void WriteBoolean(bool a, IntPtr b) {
			// True is written as 1 and false as 0, one byte each.
			WriteByte(System.Convert.ToByte(a), b);
		}

		private void WriteInt64(long a, IntPtr b) {
			Marshal.WriteInt64(b, a);
		}

		/// <summary>
		/// Alignment values are checked in the same order as the parameters. A non-power-of-two
		/// throws before any field is assigned.
		/// </summary>
		internal NativeLayoutSerializer(byte int16Align, byte int32Align, byte int64Align) {
			CheckAlignment(int16Align, nameof(int16Align));
			this._int16Align = int16Align;

			CheckAlignment(int32Align, nameof(int32Align));
			this._int32Align = int32Align;

			CheckAlignment(int64Align, nameof(int64Align));
			this._int64Align = int64Align;
		}

		private static void CheckAlignment(byte align, string name) {
			// Power-of-two test: align & (align-1) clears the lowest set bit. 0 also passes this
			// check, but AlignUp with 0 would wrap.
			if ((align & (align - 1)) != 0) {
				throw new System.ArgumentException("The alignment is not a power of two.", name);
			}
		}

		private TypeLayout GetInt32Layout() {
			return new TypeLayout(4, GetInt32Alignment());
		}

		private void WriteInt32(int value, IntPtr address) {
			Marshal.WriteInt32(address, value);
		}

		private void WriteUInt16(ushort value, IntPtr a) {
			WriteInt16(unchecked((short)value), a);
		}

		private void ReadUInt16(ref object a, IntPtr b) {
			a = (ushort)Marshal.ReadInt16(b);
		}

		private void SerializeObject(object a, IntPtr b, TypeLayout c) {
			// Dispatch is on the runtime type of the boxed value. Values that match no primitive
			// fall to struct serialization, which throws for reference types.
			switch (a) {
				case byte byteValue:
					WriteByte(byteValue, b);
					break;
				case sbyte sbyteValue:
					WriteSByte(sbyteValue, b);
					break;
				case bool boolValue:
					WriteBoolean(boolValue, b);
					break;
				case short shortValue:
					WriteInt16(shortValue, b);
					break;
				case ushort ushortValue:
					WriteUInt16(ushortValue, b);
					break;
				case char charValue:
					WriteChar(charValue, b);
					break;
				case int intValue:
					WriteInt32(intValue, b);
					break;
				case uint uintValue:
					WriteUInt32(uintValue, b);
					break;
				case long longValue:
					WriteInt64(longValue, b);
					break;
				case ulong ulongValue:
					WriteUInt64(ulongValue, b);
					break;
				case float floatValue:
					WriteInt32(BitConverter.SingleToInt32Bits(floatValue), b);
					break;
				case double doubleValue:
					WriteInt64(BitConverter.DoubleToInt64Bits(doubleValue), b);
					break;
				default:
					SerializeStruct(a, b, c);
					break;
			}
		}

		/// <summary>
		/// Gets the alignment of 16-bit integers on this platform.
		/// </summary>
		/// <returns>The alignment.</returns>
		internal byte GetInt16Alignment() {
			return _int16Align;
		}

		/// <summary>
		/// Allocates zeroed memory for an instance of type <typeparamref name="T"/>, lets <paramref name="read"/> fill it
		/// and deserializes the instance from it.
		/// </summary>
		/// <typeparam name="T">The deserialized instance type.</typeparam>
		/// <param name="read">Fills the memory location of the given size and reports whether it succeeded.</param>
		/// <returns>The deserialized instance, or the default instance if <paramref name="read"/> failed.</returns>
		internal T TryReadStruct<T>(Func<IntPtr, uint, bool> read) where T : struct {
			// A struct's `this` cannot be captured by a lambda, so a copy is captured instead.
			NativeLayoutSerializer serializer = this;
			return Do<T, T>((ptr, size) => {
				// If the serialization was successful, then deserialize an instance of T from the serialized memory
				// and return it. Otherwise, return the default instance.
				if (read(ptr, (uint)size)) {
					return serializer.ReadValue<T>(ptr);
				}
				else {
					return default(T);
				}
			});
		}

		/// <summary>
		/// Serializes an instance of <typeparamref name="T"/> into a <see cref="List{T}"/> that contains the
		/// byte-array representation of the serialized instance.
		/// </summary>
		/// <typeparam name="T">The type of the instance to serialize.</typeparam>
		/// <param name="value">The value to serialize.</param>
		/// <returns>The byte representation of the serialized instance.</returns>
		internal List<byte> SerializeToBytes<T>(T value) {
			NativeLayoutSerializer serializer = this;

			return Do<T, List<byte>>((ptr, size) => {
				// The array length equals the padded size, so trailing padding is included as zero
				// bytes.
				byte[] array = new byte[size];

				// Serialize |value| into the memory.
				serializer.WriteValue<T>(value, ptr);

				// Copy from the memory into the array and return it.
				Marshal.Copy(ptr, array, 0, size);

				return array.ToList();
			});
		}

		private void ReadInt16(ref object a, IntPtr b) {
			a = Marshal.ReadInt16(b);
		}

		private void WriteUInt64(ulong a, IntPtr b) {
			WriteInt64((long)a, b);
		}

		private void WriteByte(byte a, IntPtr b) {
			Marshal.WriteByte(b, a);
		}

		private uint GetSize(System.Type type) {
			return GetLayout(type).GetPaddedSize();
		}

		private void ReadInt64(ref object a, IntPtr b) {
			a = Marshal.ReadInt64(b);
		}

		internal void ReadByteBoxed(ref object a, IntPtr b) {
			a = Marshal.ReadByte(b);
		}

		private void WriteSByte(sbyte a, IntPtr b) {
			WriteByte((byte)a, b);
		}

		private void ReadInt32(ref object a, IntPtr b) {
			a = Marshal.ReadInt32(b);
		}

		/// <summary>
		/// Gets the alignment of 32-bit integers on this platform.
		/// </summary>
		/// <returns>The alignment.</returns>
		internal byte GetInt32Alignment() {
			return _int32Align;
		}

		private void ReadBoolean(ref object a, IntPtr b) {
			// Any nonzero byte reads as true.
			a = System.Convert.ToBoolean(Marshal.ReadByte(b));
		}

		private void WriteInt16(short value, IntPtr address) {
			Marshal.WriteInt16(address, value);
		}

		private void ReadUInt32(ref object a, IntPtr b) {
			a = (uint)Marshal.ReadInt32(b);
		}

		private void ReadSByte(ref object a, IntPtr b) {
			a = (sbyte)Marshal.ReadByte(b);
		}

		/// <summary>
		/// Serializes an instance of <paramref name="value"/> into the memory location <paramref name="address"/>.
		/// </summary>
		/// <typeparam name="T">The type of the instance to serialize.</typeparam>
		/// <param name="value">The instance to serialize.</param>
		/// <param name="address">The memory location to serialize the instance into.</param>
		internal void WriteValue<T>(T value, IntPtr address) {
			TypeLayout structInfo = GetLayout(typeof(T));
			SerializeObject(value, address, structInfo);
		}

		private void WriteUInt32(uint value, IntPtr address) {
			WriteInt32((int)value, address);
		}

		private TypeLayout GetInt16Layout() {
			return new TypeLayout(2, GetInt16Alignment());
		}

		/// <summary>
		/// Deserializes an instance of type <typeparamref name="T"/> from the memory location <paramref name="address"/>.
		/// </summary>
		/// <typeparam name="T">The deserialized instance type.</typeparam>
		/// <param name="address">The memory location to deserialize the instance from.</param>
		/// <returns>The deserialized instance.</returns>
		internal T ReadValue<T>(IntPtr address) where T : struct {
			// Boxing default(T) gives DeserializeValue a concrete runtime type to dispatch on. The
			// fields are filled into the box, then unboxed.
			object obj = default(T);
			TypeLayout structInfo = GetLayout(typeof(T));
			DeserializeValue(ref obj, address, structInfo);
			return (T)obj;
		}

		/// <summary>
		/// Gets the alignment of 64-bit integers on this platform.
		/// </summary>
		/// <returns>The alignment.</returns>
		internal byte GetInt64Alignment() {
			return _int64Align;
		}

		internal void DeserializeValue(ref object value, IntPtr b, TypeLayout c) {
			// value must be non-null, since its runtime type picks the reader.
			System.Type type = value.GetType();
			switch (type.FullName) {
				case "System.Byte":
					ReadByteBoxed(ref value, b);
					break;
				case "System.SByte":
					ReadSByte(ref value, b);
					break;
				case "System.Boolean":
					ReadBoolean(ref value, b);
					break;
				case "System.Int16":
					ReadInt16(ref value, b);
					break;
				case "System.UInt16":
					ReadUInt16(ref value, b);
					break;
				case "System.Char":
					ReadChar(ref value, b);
					break;
				case "System.Int32":
					ReadInt32(ref value, b);
					break;
				case "System.UInt32":
					ReadUInt32(ref value, b);
					break;
				case "System.Int64":
					ReadInt64(ref value, b);
					break;
				case "System.UInt64":
					ReadUInt64(ref value, b);
					break;
				case "System.Single":
					value = BitConverter.Int32BitsToSingle(Marshal.ReadInt32(b));
					break;
				case "System.Double":
					value = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(b));
					break;
				default:
					DeserializeStruct(ref value, b, c);
					break;
			}
		}
	}
}

internal class RuntimeInitializer {
	internal static void Initialize() {
		com.teldevel.cps.rt.RuntimeBootstrap.Start();
	}
}
