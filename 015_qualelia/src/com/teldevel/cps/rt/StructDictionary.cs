using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Reflection;

namespace com.teldevel.cps.rt {
	/// <summary>
	/// Alignment table for laying out values in native buffers. Each width is checked to be a power
	/// of two when constructed, and the fields are read-only after that.
	/// </summary>
	internal struct StructDictionary {
		// Alignment limits for primitive data types (in bytes)
		private readonly byte wordAlign;
		private readonly byte dwordAlign;
		private readonly byte qwordAlign;

		// Standard limits used by the library
		internal static readonly StructDictionary Default = new StructDictionary(2, 4, 8);

		// Alignment of the 32-bit (DWORD) data type.
		internal byte DWordAlignment() {
			return dwordAlign;
		}

		// Alignment of the 64-bit (QWORD) data type.
		internal byte QWordAlignment() {
			return qwordAlign;
		}

		// Alignment of the 16-bit (WORD) data type.
		internal byte WordAlignment() {
			return wordAlign;
		}

		// Constructor: initialize the dictionary with the given alignment limits
		internal StructDictionary(byte int16Align, byte int32Align, byte int64Align) {
			// Each width is checked before it is stored, so a bad value throws before the struct
			// exists.
			CheckAlignment(int16Align, "int16Align");
			wordAlign = int16Align;
			CheckAlignment(int32Align, "int32Align");
			dwordAlign = int32Align;
			CheckAlignment(int64Align, "int64Align");
			qwordAlign = int64Align;
		}

		// Returns the in-buffer size of a value of type A.
		uint SizeOf(Type a) {
			// This size decides how many bytes WithBuffer allocates, zeroes and copies.
			return GetLayout(a).frEiKXidazUjY4XK();
		}

		// Returns the layout description of a type A.
		// 
		// Parameters:
		//   A -- The type for which the description is requested.
		internal bv GetLayout(Type a) {
			// The match is on the full type name, so enums and other types not listed fall through
			// to the structure layout; unlisted primitives are rejected.
			switch (a.FullName) {
				case "System.SByte":
				case "System.Byte":
				case "System.Boolean":
					return ByteLayout();
				case "System.Int16":
				case "System.Char":
				case "System.UInt16":
					return WordLayout();
				case "System.Int32":
				case "System.UInt32":
					return DWordLayout();
				case "System.Int64":
				case "System.UInt64":
					return QWordLayout();
				default:
					if (a.IsPrimitive) {
						throw new ArgumentException(string.Format("Cannot lay out the primitive type {0}.", a));
					}
					return GetStructLayout(a);
			}
		}

		// The layout description for a 16-bit data type.
		bv WordLayout() {
			return new bv(2u, WordAlignment());
		}
		// The layout description for an 8-bit data type.
		bv ByteLayout() {
			return new bv(1u, 1);
		}

		// The layout description for a 32-bit data type.
		bv DWordLayout() {
			return new bv(4u, DWordAlignment());
		}

		// The layout description for a 64-bit data type.
		bv QWordLayout() {
			return new bv(8u, QWordAlignment());
		}

		// The layout description for a structure type A, built from its instance
		// fields and the packing and size given by its StructLayoutAttribute.
		// 
		// Parameters:
		//   a -- type of the structure
		bv GetStructLayout(Type a) {
			bv structLayout = bv.eFlggigIh_j();
			// Pack from the StructLayoutAttribute is applied to every field layout before that
			// field is added.
			byte pack = (byte)a.StructLayoutAttribute.Pack;

			// The field order here must match the order in WriteStruct and ReadStruct. Both
			// enumerate GetRuntimeFields with the same filter, so the layout entries pair up with
			// the fields.
			foreach (FieldInfo field in a.GetRuntimeFields().Where(f => !f.IsStatic)) {
				bv layout = GetLayout(field.FieldType);

				layout.pq(pack);

				structLayout.WVitG907BMSe(layout);
			}

			// The declared Size from the attribute is passed last, after all fields have been
			// added.
			structLayout.OxTA6gcDt7jzsaCl2fd9((uint)a.StructLayoutAttribute.Size);

			return structLayout;
		}

		// Writes the serialized representation of a value into a buffer.
		// 
		// Parameters:
		//   value -- The value.
		//   u -- Pointer to the buffer where the serialized value will be stored.
		internal void Serialize<T>(T value, IntPtr u) {
			bv layout = GetLayout(typeof(T));

			SerializeValue(value, u, layout);
		}

		void SerializeValue(object value, IntPtr u, bv layout) {
			// The match is on the runtime type of the boxed value. A layout is only used for
			// structures; primitives write at the pointer directly.
			switch (value) {
				case byte val:
					WriteByte(val, u);
					return;
				case sbyte val:
					WriteSByte(val, u);
					return;
				case bool val:
					WriteBoolean(val, u);
					return;
				case short val:
					WriteInt16(val, u);
					return;
				case ushort val:
					WriteUInt16(val, u);
					return;
				case char val:
					WriteChar(val, u);
					return;
				case int val:
					WriteInt32(val, u);
					return;
				case uint val:
					WriteUInt32(val, u);
					return;
				case long val:
					WriteInt64(val, u);
					return;
				case ulong val:
					WriteUInt64(val, u);
					return;
				default:
					WriteStruct(value, u, layout);
					break;
			}
		}

		// Writes a byte.
		void WriteByte(byte a, IntPtr b) {
			Marshal.WriteByte(b, a);
		}

		// Writes a signed byte.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteSByte(sbyte a, IntPtr b) {
			// The cast keeps the bit pattern, so -1 is written as 0xFF.
			WriteByte((byte)a, b);
		}

		// Writes a boolean.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteBoolean(bool a, IntPtr b) {
			// true is written as 1 and false as 0.
			WriteByte(Convert.ToByte(a), b);
		}

		// Writes a 16-bit integer.
		void WriteInt16(short a, IntPtr b) {
			Marshal.WriteInt16(b, a);
		}

		// Writes an unsigned 16-bit integer.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteUInt16(ushort a, IntPtr b) {
			// Unsigned values go through the signed writer with the same bits; for example 65535
			// is stored as -1, which is 0xFFFF.
			WriteInt16((short)a, b);
		}

		// Writes a character symbol.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteChar(char a, IntPtr b) {
			Marshal.WriteInt16(b, a);
		}

		// Writes a 32-bit integer.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteInt32(int a, IntPtr b) {
			Marshal.WriteInt32(b, a);
		}

		// Writes an unsigned 32-bit integer.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteUInt32(uint a, IntPtr b) {
			WriteInt32((int)a, b);
		}

		// Writes a 64-bit integer.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteInt64(long a, IntPtr b) {
			Marshal.WriteInt64(b, a);
		}

		// Writes an unsigned 64-bit integer.
		//
		// Parameters:
		//   A -- The value
		//   b -- Pointer to the buffer where the serialized value will be stored.
		void WriteUInt64(ulong a, IntPtr b) {
			WriteInt64((long)a, b);
		}

		// Writes the fields of a structure value.
		//
		// Parameters:
		//   x -- The value (any structure).
		//   u -- Pointer to the buffer where the serialized value will be stored.
		//   structLayout -- The layout of the structure.
		void WriteStruct(object x, IntPtr u, bv structLayout) {
			// The value's runtime type is used, so a boxed structure passed as object is laid out
			// by its own fields.
			Type type = x.GetType();

			if (!type.IsValueType) {
				throw new ArgumentException(String.Format("Attempting to serialize the invalid type {0}.", type));
			}

			// Only instance fields are serialized
			var instanceFields = from field in type.GetRuntimeFields()
						  where field.IsStatic == false
						  select field;

			// Zip the field layouts with the actual fields
			IEnumerable<(FieldInfo, (bv, uint))>
					fieldEntries = instanceFields.Zip(structLayout.mPpSlJratyQRg9, (field, entry) => (field, entry));

			foreach (var (field, (layout, offset)) in fieldEntries) {
				object value = field.GetValue(x);

				// Nested structures recurse with their own layout at the field's offset from the
				// base pointer.
				SerializeValue(value, u + (int)offset, layout);
			}
		}

		// Reads a value of type T from a serialized buffer.
		//
		// Parameters:
		//   u -- Pointer to the start of the serialized value.
		//
		// return:
		//   A value of type T, parsed from the buffer.
		internal T Deserialize<T>(IntPtr u) where T : struct {
			// The value is boxed so that ReadStruct can change the fields in place through
			// reflection. Unboxing at the end returns the filled copy.
			object x = default(T);
			bv layout = GetLayout(typeof(T));

			DeserializeValue(ref x, u, layout);

			return (T)x;
		}

		// Reads a boolean.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadBoolean(ref object a, IntPtr b) {
			// Any byte that is not zero reads back as true.
			a = Convert.ToBoolean(Marshal.ReadByte(b));
		}

		// Reads a byte.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		internal void ReadByte(ref object a, IntPtr b) {
			a = Marshal.ReadByte(b);
		}

		// Reads a signed byte.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadSByte(ref object a, IntPtr b) {
			a = (sbyte)Marshal.ReadByte(b);
		}

		// Reads an unsigned 16-bit integer.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadUInt16(ref object a, IntPtr b) {
			a = (ushort)Marshal.ReadInt16(b);
		}

		// Reads a character symbol.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadChar(ref object a, IntPtr b) {
			a = (char)Marshal.ReadInt16(b);
		}

		// Reads a 16-bit integer.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadInt16(ref object a, IntPtr b) {
			a = Marshal.ReadInt16(b);
		}

		// Reads a 32-bit integer.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadInt32(ref object a, IntPtr b) {
			a = Marshal.ReadInt32(b);
		}

		// Reads an unsigned 32-bit integer.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadUInt32(ref object a, IntPtr b) {
			a = (uint)Marshal.ReadInt32(b);
		}

		// Reads a 64-bit integer.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadInt64(ref object a, IntPtr b) {
			a = Marshal.ReadInt64(b);
		}

		// Reads an unsigned 64-bit integer.
		//
		// Parameters:
		//   a -- The deserialized value.
		//   b -- Pointer into the buffer.
		void ReadUInt64(ref object a, IntPtr b) {
			a = (ulong)Marshal.ReadInt64(b);
		}

		// Reads the fields of a structure value.
		//
		// Parameters:
		//   x -- The deserialized value.
		//   offering -- Pointer into the buffer.
		//   structLayout -- The layout of the structure.
		void ReadStruct(ref object x, IntPtr offering, bv structLayout) {
			// The value must not be null, because its runtime type picks the fields. Deserialize
			// passes a boxed default(T), which is never null.
			var type = x.GetType();

			if (type.IsValueType == false) {
				throw new ArgumentException(String.Format("Attempting to deserialize the invalid type {0}.", type));
			}

			// Only instance fields are deserialized
			var instanceFields = from field in type.GetRuntimeFields()
						  where field.IsStatic == false
						  select field;

			// Zip the field layouts with the actual fields
			IEnumerable<(FieldInfo, (bv, uint))>
					fieldEntries = instanceFields.Zip(structLayout.mPpSlJratyQRg9, (field, entry) => (field, entry));

			foreach (var (field, (layout, offset)) in fieldEntries) {
				// For a nested structure this returns a boxed copy. That copy is filled, then
				// written back with SetValue, because changes to the copy alone would be lost.
				object value = field.GetValue(x);

				DeserializeValue(ref value, offering + (int)offset, layout);

				// SetValue on the boxed x changes the box itself, and the caller sees that box
				// through the ref.
				field.SetValue(x, value);
			}
		}

		// Deserializes a value of type T from a buffer filled by a function.
		// 
		// Parameters:
		//   f -- The function that fills the buffer. It is passed a pointer to the beginning of the buffer and its size,
		//        and returns whether the buffer holds a valid value. Otherwise the default value is returned.
		internal T DeserializeWith<T>(Func<IntPtr, uint, bool> f) where T : struct {
			// Lambdas in a struct cannot capture this, so a copy is captured instead.
			StructDictionary self = this;

			return WithBuffer<T, T>((u, size) => {
				// If f returns false, the buffer is ignored and default(T) is returned.
				if (f(u, (uint)size))
					return self.Deserialize<T>(u);

				else
					return default(T);
			});
		}

		// Reads a value of the type of x.
		//
		// Parameters:
		//   x -- The deserialized value.
		//   offering -- Pointer into the buffer.
		//   layout -- The layout (for structures only).
		internal void DeserializeValue(ref object x, IntPtr offering, bv layout) {
			// The switch is on the runtime type of x, so x must already hold a value of the target
			// type.
			switch (x.GetType().FullName) {
				case "System.Boolean":
					ReadBoolean(ref x, offering);
					break;
				case "System.SByte":
					ReadSByte(ref x, offering);
					break;
				case "System.Int16":
					ReadInt16(ref x, offering);
					break;
				case "System.Byte":
					ReadByte(ref x, offering);
					break;
				case "System.UInt16":
					ReadUInt16(ref x, offering);
					break;
				case "System.Char":
					ReadChar(ref x, offering);
					break;
				case "System.Int32":
					ReadInt32(ref x, offering);
					break;
				case "System.UInt32":
					ReadUInt32(ref x, offering);
					break;
				case "System.Int64":
					ReadInt64(ref x, offering);
					break;
				case "System.UInt64":
					ReadUInt64(ref x, offering);
					break;
				default:
					ReadStruct(ref x, offering, layout);
					break;
			}
		}

		// Returns the serialized representation of a value as a list of bytes.
		//
		// Parameters:
		//   value -- The value.
		internal List<byte> ToBytes<T>(T value) {
			// A copy of this is captured because a struct's this cannot be used inside the lambda.
			StructDictionary self = this;

			return WithBuffer<T, List<byte>>((u, size) => {
				var bytes = new byte[size];

				self.Serialize(value, u);

				// The whole buffer is copied, including padding, which stays zero from WithBuffer.
				Marshal.Copy(u, bytes, 0, size);

				return bytes.ToList();
			});
		}

		// Runs an operation "f" on a zeroed native buffer sized for type T and returns its result.
		//
		// Parameters:
		//   f -- The operation, given the buffer and its size
		R WithBuffer<T, R>(Func<IntPtr, int, R> f) {
			int size = (int)SizeOf(typeof(T));
			// The pointer starts at zero, so if AllocHGlobal throws, finally frees nothing.
			IntPtr u = IntPtr.Zero;

			try {
				u = Marshal.AllocHGlobal(size);

				// Zeroing makes padding and fields that are never written read as 0, both in
				// ToBytes output and in what the callback sees.
				for (int j = 0; j < size; j++)
					Marshal.WriteByte(u, j, 0);

				return f(u, size);
			}
			finally {
				if (u != IntPtr.Zero) {
					Marshal.FreeHGlobal(u);
				}
			}
		}

		// Checks that an alignment width is a power of two.
		// 
		// Parameters:
		//   align -- Alignment width.
		//   key -- Parameter name reported in the exception.
		//
		// throws System.ArgumentException
		//   If the alignment is not a power of two.
		static void CheckAlignment(byte align, String key) {
			// A power of two has one set bit, so x & (x - 1) is 0. For example, 8 & 7 = 0 passes
			// and 6 & 5 = 4 throws. Because byte arithmetic is done in int, 0 & -1 = 0, so 0 also
			// passes.
			if ((align & (align - 1)) != 0) {
				throw new ArgumentException("The alignment is not a power of two.", key);
			}
		}
	}
}
