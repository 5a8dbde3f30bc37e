/*
 * Computes C-style memory layouts for primitive and value types, then copies values between those
 * layouts and unmanaged memory. GetLayout builds a TypeLayout tree recursively, where each struct
 * node holds the child layouts and byte offsets of its non-static fields. WriteObject and
 * ReadObject walk that tree alongside the type's runtime fields, dispatching primitives by type
 * and recursing into structs. ToBytes and ReadValidated wrap this in a zeroed AllocHGlobal buffer
 * of the type's padded size and free the buffer afterwards. Alignments for 2-, 4- and 8-byte
 * primitives come from the StructMarshaller instance, and Default uses 2, 4 and 8.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

internal class Bootstrap
{
	internal static void Initialize()
	{
		com.teldevel.cps.Runtime.ProtectionBootstrap.Run();
	}
}

namespace com.teldevel.cps.Runtime
{
	/// <summary>
	/// Size and alignment of one type; for structs it also holds the ordered child layouts with
	/// each child's byte offset, filled in by StructMarshaller.CreateStructLayout through AddField.
	/// </summary>
	internal class TypeLayout
	{
		internal TypeLayout(uint length, byte alignment)
		{
			this.Size = length;
			this.Alignment = alignment;
			this.Fields = new List<ValueTuple<TypeLayout, uint>>();
		}

		/// <summary>
		/// Caps the alignment at the struct's Pack value, and a Pack of 0 leaves the natural
		/// alignment; for example, an int with alignment 4 under Pack 1 ends up with alignment 1.
		/// </summary>
		internal void ApplyPackAlignment(byte newAlignment)
		{
			if (newAlignment != 0)
			{
				this.Alignment = Math.Min((byte)newAlignment, this.Alignment);
			}
		}

		/// <summary>
		/// Raises Size to at least the given length, so an explicit StructLayout Size can enlarge
		/// the computed layout but never shrink it.
		/// </summary>
		internal void ExtendSize(uint length)
		{
			this.Size = Math.Max(length, this.Size);
		}

		internal uint PaddedSize()
		{
			return TypeLayout.AlignUp(this.Size, this.Alignment);
		}

		/// <summary>
		/// Rounds value up to the next multiple of alignment with a bitmask, which gives the right
		/// result only for power-of-two alignments; for example, value 5 with alignment 4 gives (5
		/// + 3) &amp; ~3 = 8.
		/// </summary>
		private static uint AlignUp(uint value, byte alignment)
		{
			return (value + (alignment - 1u)) & ~(alignment - 1u);
		}

		/// <summary>
		/// Starting point for a struct: size 0 and alignment 1, so the Max in AddField picks up the
		/// largest field alignment.
		/// </summary>
		internal static TypeLayout Empty()
		{
			return new TypeLayout(0u, 1);
		}

		/// <summary>
		/// Places a field after the current end, rounded up to the field's alignment, returns that
		/// offset, and grows the struct's own alignment to its widest field. With default
		/// alignments, a byte then an int get offsets 0 and 4 with Size 8; under Pack 1 the same
		/// fields get offsets 0 and 1 with Size 5.
		/// </summary>
		internal uint AddField(TypeLayout sa)
		{
			this.Alignment = Math.Max(this.Alignment, sa.Alignment);
			uint num = TypeLayout.AlignUp(this.Size, sa.Alignment);
			// The field's padded size is added, so the trailing padding of a nested struct is
			// counted inside the parent.
			this.Size = num + sa.PaddedSize();
			this.Fields.Add(new ValueTuple<TypeLayout, uint>(sa, num));
			return num;
		}

		internal uint Size;

		internal byte Alignment;

		/// <summary>
		/// Child layouts paired with their byte offsets, in the order the fields were added; empty
		/// for primitives.
		/// </summary>
		internal List<ValueTuple<TypeLayout, uint>> Fields;
	}
}
namespace com.teldevel.cps.Runtime
{
	/// <summary>
	/// Holds the alignments for 2-, 4- and 8-byte primitives, while 1-byte types always get
	/// alignment 1 from CreateByteLayout.
	/// </summary>
	internal struct StructMarshaller
	{
		internal StructMarshaller(byte int16Align, byte int32Align, byte int64Align)
		{
			StructMarshaller.ValidateAlignment(int16Align, "int16Align");
			this.int16Align = int16Align;
			StructMarshaller.ValidateAlignment(int32Align, "int32Align");
			this.int32Align = int32Align;
			StructMarshaller.ValidateAlignment(int64Align, "int64Align");
			this.int64Align = int64Align;
		}

		/// <summary>
		/// val &amp; (val - 1) clears the lowest set bit, so the result is nonzero exactly when
		/// more than one bit is set; for example, 6 &amp; 5 = 4 is rejected and 8 &amp; 7 = 0
		/// passes.
		/// </summary>
		private static void ValidateAlignment(byte val, string paramDesc)
		{
			if ((val & (byte)(val - 1)) != 0)
			{
				throw new ArgumentException("The alignment is not a power of two.", paramDesc);
			}
		}

		private void WriteUInt32(uint val, IntPtr ptrToMem)
		{
			this.WriteInt32((int)val, ptrToMem);
		}

		private void WriteByte(byte val, IntPtr ptrToMem)
		{
			Marshal.WriteByte(ptrToMem, val);
		}

		private void WriteInt16(short val, IntPtr ptrToMem)
		{
			Marshal.WriteInt16(ptrToMem, val);
		}

		private void WriteInt32(int val, IntPtr ptrToMem)
		{
			Marshal.WriteInt32(ptrToMem, val);
		}

		private void WriteInt64(long val, IntPtr ptrToMem)
		{
			Marshal.WriteInt64(ptrToMem, val);
		}

		/// <summary>
		/// true is written as 1 and false as 0, and ReadBoolean maps any nonzero byte back to true.
		/// </summary>
		private void WriteBoolean(bool val, IntPtr ptrToMem)
		{
			this.WriteByte(Convert.ToByte(val), ptrToMem);
		}

		private void WriteSByte(sbyte val, IntPtr ptrToMem)
		{
			this.WriteByte((byte)val, ptrToMem);
		}

		private void WriteChar(char val, IntPtr ptrToMem)
		{
			Marshal.WriteInt16(ptrToMem, val);
		}

		private void WriteUInt16(ushort val, IntPtr ptrToMem)
		{
			this.WriteInt16((short)val, ptrToMem);
		}

		private void WriteUInt64(ulong val, IntPtr ptrToMem)
		{
			this.WriteInt64((long)val, ptrToMem);
		}

		/// <summary>
		/// Dispatches on the boxed runtime type; anything that matches no primitive is handed to
		/// WriteStruct, which writes it field by field using the layout node passed in.
		/// </summary>
		private void WriteObject(object toSerialize, IntPtr ptrToMem, TypeLayout graph)
		{
			if (toSerialize is byte)
			{
				byte val = (byte)toSerialize;
				this.WriteByte(val, ptrToMem);
				return;
			}
			if (toSerialize is sbyte)
			{
				sbyte val2 = (sbyte)toSerialize;
				this.WriteSByte(val2, ptrToMem);
				return;
			}
			if (toSerialize is bool)
			{
				bool val3 = (bool)toSerialize;
				this.WriteBoolean(val3, ptrToMem);
				return;
			}
			if (toSerialize is short)
			{
				short val4 = (short)toSerialize;
				this.WriteInt16(val4, ptrToMem);
				return;
			}
			if (toSerialize is ushort)
			{
				ushort val5 = (ushort)toSerialize;
				this.WriteUInt16(val5, ptrToMem);
				return;
			}
			if (toSerialize is char)
			{
				char val6 = (char)toSerialize;
				this.WriteChar(val6, ptrToMem);
				return;
			}
			if (toSerialize is int)
			{
				int val7 = (int)toSerialize;
				this.WriteInt32(val7, ptrToMem);
				return;
			}
			if (toSerialize is uint)
			{
				uint val8 = (uint)toSerialize;
				this.WriteUInt32(val8, ptrToMem);
				return;
			}
			if (toSerialize is long)
			{
				long val9 = (long)toSerialize;
				this.WriteInt64(val9, ptrToMem);
				return;
			}
			if (toSerialize is ulong)
			{
				ulong val10 = (ulong)toSerialize;
				this.WriteUInt64(val10, ptrToMem);
				return;
			}
			if (toSerialize is float)
			{
				// Writes the float's bit pattern as an int, taking its bytes through BitConverter
				// in machine byte order.
				this.WriteInt32(BitConverter.ToInt32(BitConverter.GetBytes((float)toSerialize), 0), ptrToMem);
				return;
			}
			if (toSerialize is double)
			{
				this.WriteInt64(BitConverter.DoubleToInt64Bits((double)toSerialize), ptrToMem);
				return;
			}
			this.WriteStruct(toSerialize, ptrToMem, graph);
		}

		private void WriteStruct(object toSerialize, IntPtr ptrToMem0, TypeLayout spanningTree)
		{
			Type type = toSerialize.GetType();
			if (!type.IsValueType)
			{
				throw new ArgumentException(string.Format("Attempting to serialize the invalid type {0}.", type));
			}
			// Pairs each non-static field with the layout child at the same position, which relies
			// on GetRuntimeFields yielding fields in the same order it did when CreateStructLayout
			// built the tree; Zip stops at the shorter sequence.
			IEnumerable<ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>>> fields = type.GetRuntimeFields()
				.Where(field => !field.IsStatic)
				.Zip(spanningTree.Fields, (FieldInfo field, ValueTuple<TypeLayout, uint> childAndOffset) => new ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>>(field, childAndOffset));
			foreach (ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>> valueTuple in fields)
			{
				TypeLayout spanningTree2 = valueTuple.Item2.Item1;
				uint num = valueTuple.Item2.Item2;
				FieldInfo item3 = valueTuple.Item1;
				object value = item3.GetValue(toSerialize);
				// Each field is written at the struct's base address plus its computed offset,
				// recursing for nested structs.
				this.WriteObject(value, ptrToMem0 + (int)num, spanningTree2);
			}
		}

		/// <summary>
		/// Boxes default(T) so ReadObject can dispatch on its runtime type and fill it through the
		/// box.
		/// </summary>
		internal T ReadValue<T>(IntPtr ptrToMem) where T : struct
		{
			object obj = default(T);
			TypeLayout layout = this.GetLayout(typeof(T));
			this.ReadObject(ref obj, ptrToMem, layout);
			return (T)obj;
		}

		internal void ReadByte(ref object target, IntPtr ptrToMem)
		{
			target = Marshal.ReadByte(ptrToMem);
		}

		private void ReadSByte(ref object target, IntPtr ptrToMem)
		{
			target = (sbyte)Marshal.ReadByte(ptrToMem);
		}

		private void ReadUInt16(ref object target, IntPtr ptrToMem)
		{
			target = (ushort)Marshal.ReadInt16(ptrToMem);
		}

		private void ReadChar(ref object target, IntPtr ptrToMem)
		{
			target = (char)Marshal.ReadInt16(ptrToMem);
		}

		private void ReadInt16(ref object target, IntPtr ptrToMem)
		{
			target = Marshal.ReadInt16(ptrToMem);
		}

		private void ReadBoolean(ref object target, IntPtr ptrToMem)
		{
			target = Convert.ToBoolean(Marshal.ReadByte(ptrToMem));
		}

		private void ReadInt32(ref object target, IntPtr ptrToMem)
		{
			target = Marshal.ReadInt32(ptrToMem);
		}

		private void ReadUInt32(ref object target, IntPtr ptrToMem)
		{
			target = (uint)Marshal.ReadInt32(ptrToMem);
		}

		private void ReadInt64(ref object target, IntPtr ptrToMem)
		{
			target = Marshal.ReadInt64(ptrToMem);
		}

		private void ReadUInt64(ref object target, IntPtr ptrToMem)
		{
			target = (ulong)Marshal.ReadInt64(ptrToMem);
		}

		/// <summary>
		/// The boxed target's field values are read first only to learn their runtime types, then
		/// replaced through SetValue on that same box, which is why the readers take an object
		/// rather than a T.
		/// </summary>
		private void ReadStruct(ref object target, IntPtr ptrToMem, TypeLayout graph)
		{
			Type type = target.GetType();
			if (!type.IsValueType)
			{
				throw new ArgumentException(string.Format("Attempting to deserialize the invalid type {0}.", type));
			}
			IEnumerable<ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>>> fields = type.GetRuntimeFields()
				.Where(field => !field.IsStatic)
				.Zip(graph.Fields, (FieldInfo field, ValueTuple<TypeLayout, uint> childAndOffset) => new ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>>(field, childAndOffset));
			foreach (ValueTuple<FieldInfo, ValueTuple<TypeLayout, uint>> valueTuple in fields)
			{
				TypeLayout spanningTree = valueTuple.Item2.Item1;
				uint num = valueTuple.Item2.Item2;
				FieldInfo item3 = valueTuple.Item1;
				object obj = item3.GetValue(target);
				this.ReadObject(ref obj, ptrToMem + (int)num, spanningTree);
				item3.SetValue(target, obj);
			}
		}

		/// <summary>
		/// Selects by full type name; the primitive cases replace target with a newly boxed value,
		/// while structs are filled in field by field.
		/// </summary>
		internal void ReadObject(ref object target, IntPtr ptrToMem, TypeLayout graph)
		{
			switch (target.GetType().FullName)
			{
			case "System.Byte":
				this.ReadByte(ref target, ptrToMem);
				return;
			case "System.SByte":
				this.ReadSByte(ref target, ptrToMem);
				return;
			case "System.Boolean":
				this.ReadBoolean(ref target, ptrToMem);
				return;
			case "System.Int16":
				this.ReadInt16(ref target, ptrToMem);
				return;
			case "System.UInt16":
				this.ReadUInt16(ref target, ptrToMem);
				return;
			case "System.Char":
				this.ReadChar(ref target, ptrToMem);
				return;
			case "System.Int32":
				this.ReadInt32(ref target, ptrToMem);
				return;
			case "System.UInt32":
				this.ReadUInt32(ref target, ptrToMem);
				return;
			case "System.Int64":
				this.ReadInt64(ref target, ptrToMem);
				return;
			case "System.UInt64":
				this.ReadUInt64(ref target, ptrToMem);
				return;
			case "System.Single":
				target = BitConverter.ToSingle(BitConverter.GetBytes(Marshal.ReadInt32(ptrToMem)), 0);
				return;
			case "System.Double":
				target = BitConverter.Int64BitsToDouble(Marshal.ReadInt64(ptrToMem));
				return;
			default:
				this.ReadStruct(ref target, ptrToMem, graph);
				return;
			}
		}

		/// <summary>
		/// Writes into a zeroed buffer of the padded size and copies it out, so padding bytes
		/// between and after fields come back as zero; for example, a byte then an int with default
		/// alignments yields 8 bytes, 3 of them padding set to 0.
		/// </summary>
		internal List<byte> ToBytes<T>(T toSerialize)
		{
			StructMarshaller owner = this;
			return this.WithZeroedBuffer<T, List<byte>>(delegate(IntPtr ptrToMem, int size)
			{
				byte[] array = new byte[size];
				owner.WriteValue<T>(toSerialize, ptrToMem);
				Marshal.Copy(ptrToMem, array, 0, size);
				return array.ToList<byte>();
			});
		}

		internal void WriteValue<T>(T toSerialize, IntPtr ptrToMem)
		{
			Type typeFromHandle = typeof(T);
			TypeLayout graph = this.GetLayout(typeFromHandle);
			this.WriteObject(toSerialize, ptrToMem, graph);
		}

		/// <summary>
		/// copyFrom receives the zeroed buffer and its size in bytes and is expected to fill it;
		/// when it returns false the buffer is ignored and default(T) is returned.
		/// </summary>
		internal T ReadValidated<T>(Func<IntPtr, uint, bool> copyFrom) where T : struct
		{
			StructMarshaller owner = this;
			return this.WithZeroedBuffer<T, T>(delegate(IntPtr memPtr, int size)
			{
				if (!copyFrom(memPtr, (uint)size))
				{
					return default(T);
				}
				return owner.ReadValue<T>(memPtr);
			});
		}

		/// <summary>
		/// Builds a fresh layout tree on every call with nothing cached, so ToBytes and
		/// ReadValidated compute it twice: once for the size and once inside the write or read.
		/// </summary>
		internal TypeLayout GetLayout(Type type)
		{
			switch (type.FullName)
			{
			case "System.SByte":
			case "System.Byte":
			case "System.Boolean":
				return this.CreateByteLayout();
			case "System.Int16":
			case "System.Char":
			case "System.UInt16":
				return this.CreateInt16Layout();
			case "System.Int32":
			case "System.UInt32":
			case "System.Single":
				return this.CreateInt32Layout();
			case "System.Int64":
			case "System.UInt64":
			case "System.Double":
				return this.CreateInt64Layout();
			default:
				return this.CreateStructLayout(type);
			}
		}

		private TypeLayout CreateByteLayout()
		{
			return new TypeLayout(1u, 1);
		}

		private TypeLayout CreateInt16Layout()
		{
			return new TypeLayout(2u, this.Int16AlignValue());
		}

		private TypeLayout CreateInt32Layout()
		{
			return new TypeLayout(4u, this.Int32AlignValue());
		}

		private TypeLayout CreateInt64Layout()
		{
			return new TypeLayout(8u, this.Int64AlignValue());
		}

		/// <summary>
		/// Lays out the non-static fields in reflection order, caps each field's alignment at the
		/// type's Pack, and then applies the explicit StructLayout Size as a minimum.
		/// </summary>
		private TypeLayout CreateStructLayout(Type theType)
		{
			TypeLayout typeLayout = TypeLayout.Empty();
			byte newAlignment = (byte)theType.StructLayoutAttribute.Pack;
			foreach (FieldInfo fieldInfo in theType.GetRuntimeFields().Where(field => !field.IsStatic))
			{
				TypeLayout fieldLayout = this.GetLayout(fieldInfo.FieldType);
				fieldLayout.ApplyPackAlignment(newAlignment);
				typeLayout.AddField(fieldLayout);
			}
			typeLayout.ExtendSize((uint)theType.StructLayoutAttribute.Size);
			return typeLayout;
		}

		/// <summary>
		/// Allocates unmanaged memory for T's padded size, zeroes it byte by byte, and hands the
		/// pointer and size to the callback. The finally block frees the memory even when the
		/// callback throws, and the Zero check covers an AllocHGlobal that failed before the
		/// pointer was assigned.
		/// </summary>
		private R WithZeroedBuffer<T, R>(Func<IntPtr, int, R> doWhile)
		{
			int val = (int)this.GetSize(typeof(T));
			IntPtr intPtr = IntPtr.Zero;
			try
			{
				intPtr = Marshal.AllocHGlobal(val);
				for (int i = 0; i < val; i++)
				{
					Marshal.WriteByte(intPtr, i, 0);
				}
				return doWhile(intPtr, val);
			}
			finally
			{
				if (intPtr != IntPtr.Zero)
				{
					Marshal.FreeHGlobal(intPtr);
				}
			}
		}

		internal byte Int64AlignValue()
		{
			return this.int64Align;
		}

		private uint GetSize(Type theType)
		{
			return this.GetLayout(theType).PaddedSize();
		}

		internal byte Int16AlignValue()
		{
			return this.int16Align;
		}

		internal byte Int32AlignValue()
		{
			return this.int32Align;
		}

		/// <summary>
		/// Alignments of 2, 4 and 8 bytes for 16-, 32- and 64-bit primitives.
		/// </summary>
		internal static readonly StructMarshaller Default = new StructMarshaller(2, 4, 8);

		private readonly byte int16Align;

		private readonly byte int32Align;

		private readonly byte int64Align;
	}
}
