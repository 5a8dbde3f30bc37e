using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
    internal partial struct NativeStructMarshaller
    {
        /// <summary>
        /// Returns the value's bytes exactly as laid out by this marshaller, padding included, with
        /// any padding left at 0.
        /// </summary>
        internal List<byte> SerializeToBytes<T>(T a)
        {
            NativeStructMarshaller.SerializeClosure<T> b = new NativeStructMarshaller.SerializeClosure<T>();
            b.value = a;
            b.marshaller = this;
            return this.WithZeroedBuffer<T, List<byte>>(new Func<IntPtr, int, List<byte>>(b.ReadBytesFromPointer));
        }

        /// <summary>
        /// Deserialization dispatches on the runtime type of a boxed value, so the box is seeded
        /// with default(T) first; a null box could not be dispatched.
        /// </summary>
        internal T DeserializeValue<T>(IntPtr a) where T : struct
        {
            object b = default(T);
            AlignedSlot c = GetLayout(typeof(T));
            ReadBoxedValue(ref b, a, c);
            return (T)b;
        }

        private void ReadChar(ref object a, IntPtr b)
        {
            // A char is read as a 16-bit code unit.
            a = (char)System.Runtime.InteropServices.Marshal.ReadInt16(b);
        }

        private void ReadInt64(ref object a, IntPtr b)
        {
            a = System.Runtime.InteropServices.Marshal.ReadInt64(b);
        }

        /// <summary>
        /// Each primitive is tested by exact boxed type. Anything that matches none of them is
        /// treated as a struct and laid out field by field.
        /// </summary>
        private void WriteValue(object a, IntPtr b, AlignedSlot c)
        {
            if (a is byte byteValue)
            {
                WriteByte(byteValue, b);
                return;
            }
            if (a is sbyte sbyteValue)
            {
                WriteSByte(sbyteValue, b);
                return;
            }
            if (a is bool boolValue)
            {
                WriteBoolean(boolValue, b);
                return;
            }
            if (a is short int16Value)
            {
                WriteInt16(int16Value, b);
                return;
            }
            if (a is ushort uint16Value)
            {
                WriteUInt16(uint16Value, b);
                return;
            }
            if (a is char charValue)
            {
                WriteChar(charValue, b);
                return;
            }
            if (a is int int32Value)
            {
                WriteInt32(int32Value, b);
                return;
            }
            if (a is uint uint32Value)
            {
                WriteUInt32(uint32Value, b);
                return;
            }
            if (a is long int64Value)
            {
                WriteInt64(int64Value, b);
                return;
            }
            if (a is ulong uint64Value)
            {
                WriteUInt64(uint64Value, b);
                return;
            }
            SerializeStruct(a, b, c);
        }

        /// <summary>
        /// The filter gets the zeroed buffer and its size and may fill it. If it returns false the
        /// buffer is ignored and default(T) comes back.
        /// </summary>
        internal T DeserializeWithFilter<T>(Func<IntPtr, uint, bool> a) where T : struct
        {
            NativeStructMarshaller.DeserializeClosure<T> b = new NativeStructMarshaller.DeserializeClosure<T>();
            b.filter = a;
            b.marshaller = this;
            return this.WithZeroedBuffer<T, T>(new Func<IntPtr, int, T>(b.ReadValueIfAccepted));
        }

        private void ReadUInt16(ref object a, IntPtr b)
        {
            // Unsigned reads reinterpret the signed bits, so 0xFFFF becomes 65535, not -1.
            a = (ushort)System.Runtime.InteropServices.Marshal.ReadInt16(b);
        }

        /// <summary>
        /// Allocates an unmanaged buffer sized by the layout of T, zero-fills it and passes it with
        /// its byte count to the callback. The buffer is freed even if the callback throws. If
        /// AllocHGlobal itself throws, the pointer stays IntPtr.Zero and nothing is freed.
        /// </summary>
        private R WithZeroedBuffer<T, R>(Func<IntPtr, int, R> a)
        {
            int num = (int)GetSize(typeof(T));
            IntPtr intptr = IntPtr.Zero;
            R result;
            try
            {
                intptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(num);
                // Zero-filling matters because field writes never touch padding, so padding bytes
                // always come out as 0 in the serialized output.
                for (int i = 0; i < num; i++)
                {
                    System.Runtime.InteropServices.Marshal.WriteByte(intptr, i, 0);
                }
                result = a(intptr, num);
            }
            finally
            {
                if (intptr != IntPtr.Zero)
                {
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(intptr);
                }
            }
            return result;
        }

        private void ReadSByte(ref object a, IntPtr b)
        {
            a = (sbyte)System.Runtime.InteropServices.Marshal.ReadByte(b);
        }

        internal void ReadByteValue(ref object a, IntPtr b)
        {
            a = System.Runtime.InteropServices.Marshal.ReadByte(b);
        }

        internal byte Int32Align()
        {
            return this.int32Align;
        }

        /// <summary>
        /// Maps types to a size and alignment. Primitives use fixed sizes 1, 2, 4 and 8; other
        /// primitives are rejected and every other type falls through to struct layout.
        /// </summary>
        internal AlignedSlot GetLayout(Type a)
        {
            switch (a.FullName)
            {
                case "System.SByte":
                case "System.Byte":
                case "System.Boolean":
                    return this.ByteLayout();
                case "System.Int16":
                case "System.Char":
                case "System.UInt16":
                    return this.Int16Layout();
                case "System.Int32":
                case "System.UInt32":
                    return this.Int32Layout();
                case "System.Int64":
                case "System.UInt64":
                    return this.Int64Layout();
                default:
                    if (a.IsPrimitive)
                    {
                        throw new ArgumentException(string.Format("Cannot lay out the primitive type {0}.", a));
                    }
                    return this.ComputeStructLayout(a);
            }
        }

        private AlignedSlot Int32Layout()
        {
            return new AlignedSlot(4u, this.Int32Align());
        }

        private void WriteInt64(long a, IntPtr b)
        {
            System.Runtime.InteropServices.Marshal.WriteInt64(b, a);
        }

        private AlignedSlot ByteLayout()
        {
            return new AlignedSlot(1u, 1);
        }

        /// <summary>
        /// The arguments are the alignments for 2-, 4- and 8-byte primitives, in that order; each
        /// must be a power of two.
        /// </summary>
        internal NativeStructMarshaller(byte a, byte b, byte c)
        {
            EnsurePowerOfTwo(a, "int16Align");
            this.int16Align = a;
            EnsurePowerOfTwo(b, "int32Align");
            this.int32Align = b;
            EnsurePowerOfTwo(c, "int64Align");
            this.int64Align = c;
        }

        private void ReadUInt64(ref object a, IntPtr b)
        {
            a = (ulong)System.Runtime.InteropServices.Marshal.ReadInt64(b);
        }

        private void ReadInt32(ref object a, IntPtr b)
        {
            a = System.Runtime.InteropServices.Marshal.ReadInt32(b);
        }

        /// <summary>
        /// Builds the layout of a struct by merging its instance fields in reflection order.
        /// DeserializeStruct and SerializeStruct zip fields with the resulting slots in that same
        /// order, so the three enumerations must stay identical.
        /// </summary>
        private AlignedSlot ComputeStructLayout(Type a)
        {
            AlignedSlot slot = AlignedSlot.Create();
            byte b = (byte)a.StructLayoutAttribute.Pack;
            foreach (System.Reflection.FieldInfo fieldInfo in from field in System.Reflection.RuntimeReflectionExtensions.GetRuntimeFields(a)
                                                              where !field.IsStatic
                                                              select field)
            {
                AlignedSlot fieldSlot = this.GetLayout(fieldInfo.FieldType);
                // The field keeps the trailing padding from its own alignment.
                fieldSlot.UpdateMax(fieldSlot.GetAlignedSize());
                // The struct's Pack value is passed to UpdateMin on every field slot before the
                // field is merged.
                fieldSlot.UpdateMin(b);
                slot.Merge(fieldSlot);
            }
            // The Size from the struct's StructLayoutAttribute is passed to UpdateMax after all
            // fields are merged.
            slot.UpdateMax((uint)a.StructLayoutAttribute.Size);
            return slot;
        }

        private void WriteBoolean(bool a, IntPtr b)
        {
            // true is written as 1 and false as 0.
            this.WriteByte(Convert.ToByte(a), b);
        }

        private void ReadBoolean(ref object a, IntPtr b)
        {
            // Any nonzero byte reads as true.
            a = Convert.ToBoolean(System.Runtime.InteropServices.Marshal.ReadByte(b));
        }

        /// <summary>
        /// Only value types are accepted; a reference type reaching this point throws
        /// ArgumentException.
        /// </summary>
        private void DeserializeStruct(ref object a, IntPtr b, AlignedSlot c)
        {
            Type type = a.GetType();
            bool isValueType = type.IsValueType;
            if (!isValueType)
            {
                throw new ArgumentException(string.Format("Attempting to deserialize the invalid type {0}.", type));
            }
            // Zip pairs each instance field with its slot and offset. It stops at the shorter
            // sequence, so any field beyond the slot count is skipped silently.
            using (IEnumerator<ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>>> enumerator = (from field in System.Reflection.RuntimeReflectionExtensions.GetRuntimeFields(type)
                                                                                                                    where !field.IsStatic
                                                                                                                    select field).Zip(c.Slots, new Func<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>, ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>>>(NativeStructMarshaller.FieldFilterCache.Instance.PairFieldWithDeserializeLayout)).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>> valueTuple = enumerator.Current;
                    AlignedSlot slot = valueTuple.Item2.Item1;
                    uint num = valueTuple.Item2.Item2;
                    System.Reflection.FieldInfo fieldInfo = valueTuple.Item1;
                    // GetValue hands back a fresh box of the field's type. That box's runtime type
                    // selects the reader, and nested structs recurse through this path.
                    object obj = fieldInfo.GetValue(a);
                    this.ReadBoxedValue(ref obj, b + (int)num, slot);
                    // Here a is a boxed struct. SetValue updates the box in place, which is why
                    // callers pass the box by ref and unbox it only afterwards.
                    fieldInfo.SetValue(a, obj);
                }
            }
        }

        static NativeStructMarshaller()
        {
            // The shared instance aligns 2-, 4- and 8-byte values on their own size.
            NativeStructMarshaller.Default = new NativeStructMarshaller(2, 4, 8);
        }

        private void ReadInt16(ref object a, IntPtr b)
        {
            a = System.Runtime.InteropServices.Marshal.ReadInt16(b);
        }

        private void ReadUInt32(ref object a, IntPtr b)
        {
            a = (uint)System.Runtime.InteropServices.Marshal.ReadInt32(b);
        }

        private void WriteSByte(sbyte a, IntPtr b)
        {
            this.WriteByte((byte)a, b);
        }

        internal void SerializeValue<T>(T a, IntPtr b)
        {
            AlignedSlot c = this.GetLayout(typeof(T));
            this.WriteValue(a, b, c);
        }

        /// <summary>
        /// Uses the x &amp; (x - 1) test. For example 8 &amp; 7 = 0 passes, while 6 &amp; 5 = 4
        /// throws. Zero also passes this test.
        /// </summary>
        private static void EnsurePowerOfTwo(byte a, string b)
        {
            if (((int)a & (int)a - 1) != 0)
            {
                throw new ArgumentException("The alignment is not a power of two.", b);
            }
        }

        internal byte Int16Align()
        {
            return this.int16Align;
        }

        private void WriteUInt64(ulong a, IntPtr b)
        {
            this.WriteInt64((long)a, b);
        }

        private void WriteInt16(short a, IntPtr b)
        {
            System.Runtime.InteropServices.Marshal.WriteInt16(b, a);
        }

        private AlignedSlot Int16Layout()
        {
            return new AlignedSlot(2u, this.Int16Align());
        }

        private void WriteInt32(int a, IntPtr b)
        {
            System.Runtime.InteropServices.Marshal.WriteInt32(b, a);
        }

        internal byte Int64Align()
        {
            return this.int64Align;
        }

        private AlignedSlot Int64Layout()
        {
            return new AlignedSlot(8u, this.Int64Align());
        }

        private void WriteUInt16(ushort a, IntPtr b)
        {
            this.WriteInt16((short)a, b);
        }

        private void WriteUInt32(uint a, IntPtr b)
        {
            this.WriteInt32((int)a, b);
        }

        private uint GetSize(Type a)
        {
            return this.GetLayout(a).GetAlignedSize();
        }

        private void WriteByte(byte a, IntPtr b)
        {
            System.Runtime.InteropServices.Marshal.WriteByte(b, a);
        }

        /// <summary>
        /// Writes each instance field at its slot offset from b; bytes between fields are left
        /// untouched.
        /// </summary>
        private void SerializeStruct(object a, IntPtr b, AlignedSlot c)
        {
            Type type = a.GetType();
            bool isValueType = type.IsValueType;
            if (!isValueType)
            {
                throw new ArgumentException(string.Format("Attempting to serialize the invalid type {0}.", type));
            }
            using (IEnumerator<ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>>> enumerator = (from field in System.Reflection.RuntimeReflectionExtensions.GetRuntimeFields(type)
                                                                                                                    where !field.IsStatic
                                                                                                                    select field).Zip(c.Slots, new Func<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>, ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>>>(NativeStructMarshaller.FieldFilterCache.Instance.PairFieldWithSerializeLayout)).GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>> valueTuple = enumerator.Current;
                    AlignedSlot slot = valueTuple.Item2.Item1;
                    uint num = valueTuple.Item2.Item2;
                    System.Reflection.FieldInfo fieldInfo = valueTuple.Item1;
                    object a2 = fieldInfo.GetValue(a);
                    this.WriteValue(a2, b + (int)num, slot);
                }
            }
        }

        private void WriteChar(char a, IntPtr b)
        {
            System.Runtime.InteropServices.Marshal.WriteInt16(b, a);
        }

        /// <summary>
        /// Dispatch uses the runtime type of the current box, so a must be non-null and already
        /// carry the target type.
        /// </summary>
        internal void ReadBoxedValue(ref object a, IntPtr b, AlignedSlot c)
        {
            switch (a.GetType().FullName)
            {
                case "System.Byte":
                    this.ReadByteValue(ref a, b);
                    return;
                case "System.SByte":
                    this.ReadSByte(ref a, b);
                    return;
                case "System.Boolean":
                    this.ReadBoolean(ref a, b);
                    return;
                case "System.Int16":
                    this.ReadInt16(ref a, b);
                    return;
                case "System.UInt16":
                    this.ReadUInt16(ref a, b);
                    return;
                case "System.Char":
                    this.ReadChar(ref a, b);
                    return;
                case "System.Int32":
                    this.ReadInt32(ref a, b);
                    return;
                case "System.UInt32":
                    this.ReadUInt32(ref a, b);
                    return;
                case "System.Int64":
                    this.ReadInt64(ref a, b);
                    return;
                case "System.UInt64":
                    this.ReadUInt64(ref a, b);
                    return;
                default:
                    this.DeserializeStruct(ref a, b, c);
                    return;
            }
        }

        private sealed partial class FieldFilterCache
        {
            internal bool IsNonStaticField(System.Reflection.FieldInfo field)
            {
                return !field.IsStatic;
            }

            static FieldFilterCache()
            {
                NativeStructMarshaller.FieldFilterCache.Instance = new NativeStructMarshaller.FieldFilterCache();
            }

            internal bool IsNonStaticFieldForDeserialize(System.Reflection.FieldInfo field)
            {
                return !field.IsStatic;
            }

            internal ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>> PairFieldWithDeserializeLayout(System.Reflection.FieldInfo a, ValueTuple<AlignedSlot, uint> b)
            {
                return new ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>>(a, b);
            }

            internal ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>> PairFieldWithSerializeLayout(System.Reflection.FieldInfo a, ValueTuple<AlignedSlot, uint> b)
            {
                return new ValueTuple<System.Reflection.FieldInfo, ValueTuple<AlignedSlot, uint>>(a, b);
            }

            internal bool IsNonStaticFieldForLayout(System.Reflection.FieldInfo field)
            {
                return !field.IsStatic;
            }
        }

        private sealed partial class SerializeClosure<T>
        {
            /// <summary>
            /// The value is written into the zeroed buffer, and then all b bytes are copied out.
            /// </summary>
            internal List<byte> ReadBytesFromPointer(IntPtr a, int b)
            {
                byte[] array = new byte[b];
                this.marshaller.SerializeValue<T>(this.value, a);
                System.Runtime.InteropServices.Marshal.Copy(a, array, 0, b);
                return array.ToList<byte>();
            }
        }

        private sealed partial class DeserializeClosure<T> where T : struct
        {
            /// <summary>
            /// A rejected buffer yields default(T) even if the filter already wrote data into it.
            /// </summary>
            internal T ReadValueIfAccepted(IntPtr a, int b)
            {
                bool flag = !filter(a, (uint)b);
                T result;
                if (flag)
                {
                    result = default(T);
                }
                else
                {
                    result = marshaller.DeserializeValue<T>(a);
                }
                return result;
            }
        }
    }

    internal static partial class LicenseClient
    {
        private static void UnhookUnload()
        {
            object obj = LicenseClient.unloadLock;
            lock (obj)
            {
                bool flag = LicenseClient.isUnloadHooked;
                if (flag)
                {
                    AppDomain.CurrentDomain.DomainUnload -= new EventHandler(LicenseClient.OnDomainUnload);
                    LicenseClient.isUnloadHooked = false;
                }
            }
        }

        /// <summary>
        /// Releases the binding when the AppDomain unloads.
        /// </summary>
        private static void OnDomainUnload(object a, EventArgs b)
        {
            LicenseClient.ResetBinding();
        }

        /// <summary>
        /// Status -23 is recorded when the API type or its CmAPIInfo method is missing from the
        /// assembly.
        /// </summary>
        private static bool InitializeApi(System.Reflection.Assembly a)
        {
            Type type = a.GetType("CodeMeter.Api");
            bool flag = type == null;
            bool result;
            if (flag)
            {
                LicenseClient.SetLastStatus(-23);
                result = false;
            }
            else
            {
                System.Reflection.MethodInfo method = type.GetMethod("CmAPIInfo", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                bool flag2 = method == null;
                if (flag2)
                {
                    LicenseClient.SetLastStatus(-23);
                    result = false;
                }
                else
                {
                    object obj = Activator.CreateInstance(type);
                    object obj2 = method.Invoke(obj, new object[0]);
                    RuntimeSession session = RuntimeSession.GetInstance();
                    ApiInfoMessage message = new ApiInfoMessage();
                    // The value from CmAPIInfo is unboxed as an IntPtr and sent as a 64-bit
                    // address.
                    message.SetPointer((ulong)((IntPtr)obj2).ToInt64());
                    result = session.SendRequest<ApiInfoResult>(message).Succeeded();
                }
            }
            return result;
        }

        public static bool IsLicenseValid(uint a)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            UInt32Message message = new UInt32Message();
            message.SetValue(a);
            return session.SendRequest<BoolHolder>(message).Value();
        }

        private static uint AcquireEntryHandle(uint a)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            EntryRequest request = new EntryRequest();
            request.SetEntry(a);
            return session.SendRequest<EntryHandleResult>(request).Handle();
        }

        /// <summary>
        /// A null assembly is not foreign, so null goes on to BindAssembly and falls back to the
        /// already bound assembly. The name comparison ignores case through ToLower.
        /// </summary>
        private static bool IsForeignAssembly(System.Reflection.Assembly a)
        {
            return a != null && a.GetName().Name.ToLower() != "wibucmnet";
        }

        public static bool CheckEntryAccess(uint a, ushort b)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            PairMessage message = new PairMessage();
            message.SetFirst(a);
            message.SetSecond(b);
            return session.SendRequest<NestedBoolMessage>(message).Value();
        }

        static LicenseClient()
        {
            LicenseClient.boundAssembly = null;
            LicenseClient.syncRoot = new object();
            LicenseClient.isUnloadHooked = false;
            LicenseClient.unloadLock = new object();
        }

        /// <summary>
        /// The flag under unloadLock keeps the DomainUnload handler from being added twice.
        /// </summary>
        private static void HookUnload()
        {
            object obj = LicenseClient.unloadLock;
            lock (obj)
            {
                bool flag = !LicenseClient.isUnloadHooked;
                if (flag)
                {
                    AppDomain.CurrentDomain.DomainUnload += new EventHandler(LicenseClient.OnDomainUnload);
                    LicenseClient.isUnloadHooked = true;
                }
            }
        }

        /// <summary>
        /// c and d are overwritten from the response only when the status is 1. On any other status
        /// both keep their prior values.
        /// </summary>
        public static uint ExchangeWithDevice<In, Out>(uint a, uint b, ref In c, ref Out d)
        {
            NativeStruct<In> input = new NativeStruct<In>(c);
            NativeStruct<Out> output = new NativeStruct<Out>();
            ExchangeRequest request = new ExchangeRequest();
            request.SetCommand(a);
            request.SetSubCommand(b);
            request.SetInput(new List<byte>(input.ToBytes()));
            // The expected output size is the native element size of Out.
            request.SetOutputSize((uint)output.ElementSize());
            ExchangeResponse response = RuntimeSession.GetInstance().SendRequest<ExchangeResponse>(request);
            bool flag = response.Status() == 1u;
            if (flag)
            {
                c = new NativeStruct<In>(response.Input().ToArray()).ToStructure();
                d = new NativeStruct<Out>(response.Output().ToArray()).ToStructure();
            }
            return response.Status();
        }

        /// <summary>
        /// Returns null on a foreign assembly (status -25), on a failed bind, or when the entry
        /// handle is 0.
        /// </summary>
        public static object CreateHandleObject(uint a, System.Reflection.Assembly b)
        {
            bool flag = LicenseClient.IsForeignAssembly(b);
            object result;
            if (flag)
            {
                LicenseClient.SetLastStatus(-25);
                result = null;
            }
            else
            {
                bool flag2 = !LicenseClient.BindAssembly(b);
                if (flag2)
                {
                    result = null;
                }
                else
                {
                    uint num = LicenseClient.AcquireEntryHandle(a);
                    // A handle of 0 means no entry was obtained.
                    result = ((num == 0u) ? null : LicenseClient.CreateEntry(num, LicenseClient.boundAssembly));
                }
            }
            return result;
        }

        /// <summary>
        /// Writes a 4-byte length prefix followed by UTF-16 characters. The prefix holds the full
        /// string length even when the copy is cut to c characters. For example, "abcdef" with c =
        /// 4 writes prefix 6 and then 8 bytes. A null string writes nothing at all.
        /// </summary>
        public unsafe static void WriteStringToPointer(void* a, string b, int c)
        {
            bool flag = b == null;
            if (!flag)
            {
                int num = b.Length;
                *(int*)a = num;
                byte* ptr = (byte*)a + 4;
                num = Math.Min(num, c);
                fixed (char* ptr2 = b)
                {
                    // The destination capacity is c * 2 bytes after the prefix, and at most
                    // min(length, c) * 2 bytes are copied.
                    System.Buffer.MemoryCopy((void*)ptr2, (void*)ptr, (long)(c * 2), (long)(num * 2));
                }
            }
        }

        /// <summary>
        /// The bound assembly is cleared only when the release request succeeds. The unload handler
        /// is removed regardless of the outcome, outside syncRoot.
        /// </summary>
        public static bool ResetBinding()
        {
            object obj = LicenseClient.syncRoot;
            bool result;
            lock (obj)
            {
                bool flag2 = RuntimeSession.GetInstance().SendRequest<ReleaseResult>(new ReleaseRequest()).Succeeded();
                if (flag2)
                {
                    LicenseClient.boundAssembly = null;
                }
                result = flag2;
            }
            LicenseClient.UnhookUnload();
            return result;
        }

        private static object CreateEntry(uint a, System.Reflection.Assembly b)
        {
            // The handle object is built by reflection from the bound assembly, so its "handle"
            // field must accept a uint.
            Type type = b.GetType("CodeMeter.HCMSysEntry");
            object obj = Activator.CreateInstance(type);
            type.GetField("handle").SetValue(obj, a);
            return obj;
        }

        /// <summary>
        /// The output d is default(Out) unless the exchange returns status 1. The raw status is
        /// returned either way.
        /// </summary>
        public static uint ExchangeWithBuffers<In, Out>(uint a, uint b, ref In c, ref Out d) where Out : struct
        {
            LicenseClient.ExchangeClosure<In, Out> closure = new LicenseClient.ExchangeClosure<In, Out>();
            closure.command = a;
            closure.subCommand = b;
            closure.input = NativeStructMarshaller.Default.SerializeToBytes<In>(c);
            closure.status = 0U;
            d = NativeStructMarshaller.Default.DeserializeWithFilter<Out>(new Func<IntPtr, uint, bool>(closure.ExchangeIntoPointer));
            return closure.status;
        }

        /// <summary>
        /// Binds the licensing API assembly under syncRoot. A null argument succeeds only when an
        /// assembly is already bound, and then that binding is reused. A different assembly first
        /// releases the current binding and then initializes the new one.
        /// </summary>
        private static bool BindAssembly(System.Reflection.Assembly a)
        {
            object obj = LicenseClient.syncRoot;
            lock (obj)
            {
                bool flag2 = a == null;
                if (flag2)
                {
                    bool flag3 = LicenseClient.boundAssembly == null;
                    if (flag3)
                    {
                        LicenseClient.SetLastStatus(-25);
                        return false;
                    }
                    return true;
                }
                else
                {
                    bool flag4 = LicenseClient.boundAssembly != a;
                    if (flag4)
                    {
                        bool flag5 = a != null && LicenseClient.boundAssembly != null;
                        if (flag5)
                        {
                            // ResetBinding takes syncRoot again, which works because Monitor locks
                            // are reentrant on the same thread.
                            LicenseClient.ResetBinding();
                            LicenseClient.boundAssembly = null;
                        }
                        // If initialization fails, nothing stays bound, because any previous
                        // binding was already cleared above.
                        bool flag6 = !LicenseClient.InitializeApi(a);
                        if (flag6)
                        {
                            return false;
                        }
                        LicenseClient.boundAssembly = a;
                        LicenseClient.HookUnload();
                    }
                }
            }
            // Status 0 is recorded only on the success paths; the failure paths return before this
            // line.
            LicenseClient.SetLastStatus(0);
            return true;
        }

        public static bool IsFeatureEnabled(uint a)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            FeatureRequest request = new FeatureRequest();
            request.SetFeature(a);
            return session.SendRequest<BoolMessage>(request).Value();
        }

        public static int GetLastStatus()
        {
            return RuntimeSession.GetInstance().SendRequest<StatusResult>(new StatusRequest()).Code();
        }

        public static bool IsEntryAvailable(uint a)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            EntryQuery query = new EntryQuery();
            query.SetEntry(a);
            return session.SendRequest<EntryQueryResult>(query).IsAvailable();
        }

        public static bool ReadEntryLicense(uint a)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            ReadBuffer buffer = new ReadBuffer();
            buffer.SetValue(a);
            return session.SendRequest<LicenseReadResult>(buffer).Succeeded();
        }

        private static void SetLastStatus(int a)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            StatusUpdate update = new StatusUpdate();
            update.SetCode(a);
            session.SendRequest<StatusAck>(update);
        }

        private sealed partial class ExchangeClosure<In, Out> where Out : struct
        {
            /// <summary>
            /// Requests exactly b output bytes and copies b bytes from the response into the
            /// buffer. Marshal.Copy throws if the returned output is shorter than b. Only status 1
            /// lets the caller deserialize the buffer.
            /// </summary>
            internal bool ExchangeIntoPointer(IntPtr a, uint b)
            {
                ExchangeRequest request = new ExchangeRequest();
                request.SetCommand(this.command);
                request.SetSubCommand(this.subCommand);
                request.SetInput(this.input);
                request.SetOutputSize(b);
                ExchangeResponse response = RuntimeSession.GetInstance().SendRequest<ExchangeResponse>(request);
                System.Runtime.InteropServices.Marshal.Copy(response.Output().ToArray(), 0, a, (int)b);
                this.status = response.Status();
                return this.status == 1u;
            }
        }
    }

    public partial struct PayloadCursor
    {
        /// <summary>
        /// A field offset of 0 means the field is absent, and the value reads as 0.
        /// </summary>
        public uint Value()
        {
            int num = this.state.GetFieldOffset(4);
            if (num == 0)
            {
                return 0u;
            }
            return this.state.Reader().ReadUInt32(num + this.state.Position());
        }

        public static Outcome<PayloadCursor> FromContext(ExchangeContext a)
        {
            return new Outcome<PayloadCursor>(a.Finish());
        }

        /// <summary>
        /// The object is started with one field slot, and the value goes into slot 0.
        /// </summary>
        public static Outcome<PayloadCursor> FromContextWithValue(ExchangeContext a, uint b)
        {
            a.StartObject(1);
            PayloadCursor.WriteContextValue(a, b);
            return PayloadCursor.FromContext(a);
        }

        public void ReadInto(ReadBuffer a)
        {
            a.SetValue(this.Value());
        }

        /// <summary>
        /// PayloadCursor is a struct, so this sets the state on the receiver and returns a copy of
        /// it.
        /// </summary>
        public PayloadCursor WithCursor(int a, CursorReader b)
        {
            this.SetCursorState(a, b);
            return this;
        }

        public static void ResetContext(ExchangeContext a)
        {
            a.StartObject(1);
        }

        public static void InitializeSession()
        {
            RuntimeHelper.EnsureInitialized();
        }

        /// <summary>
        /// The offset stored at the reader position is relative to that position. For example, at
        /// position 8 a stored 12 yields cursor 20.
        /// </summary>
        public static PayloadCursor ChainCursor(CursorReader a, PayloadCursor b)
        {
            return b.WithCursor(a.ReadOffset(a.Position()) + a.Position(), a);
        }

        public static PayloadCursor StartCursor(CursorReader a)
        {
            return PayloadCursor.ChainCursor(a, default(PayloadCursor));
        }

        public ReadBuffer CreateReadBuffer()
        {
            ReadBuffer buffer = new ReadBuffer();
            this.ReadInto(buffer);
            return buffer;
        }

        [System.Runtime.CompilerServices.SpecialName]
        public CursorReader Reader()
        {
            return this.state.Reader();
        }

        public void SetCursorState(int a, CursorReader b)
        {
            this.state = new CursorState(a, b);
        }

        /// <summary>
        /// A null buffer yields a default outcome and writes nothing to the context.
        /// </summary>
        public static Outcome<PayloadCursor> FromReadBuffer(ExchangeContext a, ReadBuffer b)
        {
            bool flag = b == null;
            Outcome<PayloadCursor> result;
            if (flag)
            {
                result = default(Outcome<PayloadCursor>);
            }
            else
            {
                result = PayloadCursor.FromContextWithValue(a, b.GetValue());
            }
            return result;
        }

        public static void WriteContextValue(ExchangeContext a, uint b)
        {
            a.AddUInt32(0, b, 0U);
        }

        /// <summary>
        /// Returns false without writing when the field is absent, since offset 0 marks no field.
        /// </summary>
        public bool TryWriteValue(uint a)
        {
            int num = this.state.GetFieldOffset(4);
            if (num != 0)
            {
                this.state.Reader().WriteUInt32(num + this.state.Position(), a);
                return true;
            }
            return false;
        }
    }
}
