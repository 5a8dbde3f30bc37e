/*
 * Routes licensing queries from managed code through CpsRuntimeSession.GetInstance(). Each public
 * method wraps its arguments in a request object, calls Exchange with the expected response type
 * and returns a field of the reply. GetEntryObject is the one multi-step path: it checks the
 * caller's assembly, makes it the active API assembly through SetApiAssembly and ProbeApiAssembly,
 * resolves the handle, and builds a CodeMeter.HCMSysEntry by reflection. activeAssembly is shared
 * state guarded by assemblyLock. While an assembly is active, an AppDomain unload handler stays
 * registered so that the runtime is asked to release it.
 */
namespace com.teldevel.cps.rt {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

    internal static class LicenseBridge {
        /// <summary>
        /// The API assembly accepted by ProbeApiAssembly. It is null until one is set and again
        /// after a successful release. It is written only under assemblyLock, though GetEntryObject
        /// reads it after SetApiAssembly has returned.
        /// </summary>
        private static Assembly activeAssembly = null;
        private static object assemblyLock = new object();

        /// <summary>
        /// True while OnDomainUnload is subscribed to DomainUnload. This flag, guarded by
        /// unloadLock, keeps the handler from being added or removed twice.
        /// </summary>
        private static bool unloadRegistered = false;
        private static object unloadLock = new object();

        public static bool SetFieldValue(uint handle, ushort value) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            PairInfo request = new PairInfo();
            request.SetFirst(handle);
            request.SetSecond(value);
            return session.Exchange<FlagInfo>(request).Flag();
        }

        public static bool CheckHandleStatus(uint handle) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            UInt32Box request = new UInt32Box();
            request.SetValue(handle);
            return session.Exchange<BoolBox>(request).Value();
        }

        public static bool ReleaseActiveAssembly() {
            bool released;
            lock (assemblyLock) {
                // The runtime's reply decides whether the release succeeded, and the local
                // reference is cleared only in that case, inside the lock. The unload handler is
                // removed afterwards whether or not the release was accepted.
                released = CpsRuntimeSession.GetInstance().Exchange<FlagValue>(new Span()).Value();
                if (released) {
                    activeAssembly = null;
                }
            }
            UnregisterUnload();
            return released;
        }

        private static bool IsForeignAssembly(Assembly assembly) {
            // A null assembly is not treated as foreign, so GetEntryObject passes it on to
            // SetApiAssembly, which then reuses the active assembly. ToLower makes the name
            // comparison ignore case.
            return assembly != null && assembly.GetName().Name.ToLower() != "wibucmnet";
        }

        /// <summary>
        /// Serialises input through dj&lt;In&gt;. Handle, flags, the input bytes and the value from
        /// outputData.h3OduSARb0SNs9() all go out in a single ElementInfo request, and the response
        /// code is returned unchanged.
        /// </summary>
        public static uint ExecuteTransfer<In, Out>(uint handle, uint flags, ref In input, ref Out output) {
            dj<In> inputData = new dj<In>(input);
            dj<Out> outputData = new dj<Out>();

            ElementInfo request = new ElementInfo();
            request.SetStartOffset(handle);
            request.SetLength(flags);
            request.SetElements(new List<byte>(inputData.aal()));
            request.SetFlags((uint)outputData.h3OduSARb0SNs9());

            HRdugVGVmsHB1geQaLFqQzr7xoWQo1N response = CpsRuntimeSession.GetInstance().Exchange<HRdugVGVmsHB1geQaLFqQzr7xoWQo1N>(request);
            // Both ref arguments are replaced only on code 1, with values rebuilt from the
            // response byte lists. Any other code leaves input and output as the caller passed
            // them.
            if (response.Oa0b5dtJsTeR1umF() == 1u) {
                input = new dj<In>(response.nv().ToArray()).aczXoRDZsz_r9wp6i();
                output = new dj<Out>(response.UV517GKXYiGXkWr8().ToArray()).aczXoRDZsz_r9wp6i();
            }
            return response.Oa0b5dtJsTeR1umF();
        }

        /// <summary>
        /// Unlike ExecuteTransfer, the output is filled through the state.CopyChunk callback handed
        /// to TryReadStruct, and each CopyChunk call is a separate runtime exchange. input is
        /// serialised once and is never written back. The returned code is the one stored by the
        /// last CopyChunk call, or 0 if none ran.
        /// </summary>
        public static uint ExecuteStreamedTransfer<In, Out>(uint handle, uint flags, ref In input, ref Out output) where Out : struct {
            TransferState<In, Out> state = new TransferState<In, Out>();
            state.Handle = handle;
            state.Flags = flags;
            state.Payload = NativeLayoutSerializer.Default.SerializeToBytes<In>(input);
            state.ResultCode = 0u;
            output = NativeLayoutSerializer.Default.TryReadStruct<Out>(state.CopyChunk);
            return state.ResultCode;
        }

        private static bool SetApiAssembly(Assembly assembly) {
            lock (assemblyLock) {
                // A null argument keeps the current active assembly. If there is none, the call
                // fails with code -25. The reuse path returns true without reporting code 0.
                if (assembly == null) {
                    if (activeAssembly == null) {
                        ReportError(-25);
                        return false;
                    }
                    return true;
                }

                if (activeAssembly != assembly) {
                    // C# locks are reentrant, so ReleaseActiveAssembly can take assemblyLock again
                    // here. activeAssembly is cleared even when the runtime refuses the release,
                    // so a failed probe below leaves no active assembly.
                    if (assembly != null && activeAssembly != null) {
                        ReleaseActiveAssembly();
                        activeAssembly = null;
                    }
                    // Call now the CmAPIInfo function to test the given assembly
                    if (!ProbeApiAssembly(assembly)) {
                        return false;
                    }
                    // The unload handler is registered only after a successful probe.
                    // ReleaseActiveAssembly above has already removed any earlier registration.
                    activeAssembly = assembly;
                    RegisterUnload();
                }
            }
            // Code 0 is reported on every success path except the null-argument reuse, including
            // when the given assembly was already active.
            ReportError(0);
            return true;
        }

        private static bool ProbeApiAssembly(Assembly assembly) {
            // A missing type and a missing public instance method both report code -23.
            Type apiType = assembly.GetType("CodeMeter.Api");
            if (apiType == null) {
                ReportError(-23);
                return false;
            }

            MethodInfo infoMethod = apiType.GetMethod("CmAPIInfo", BindingFlags.Instance | BindingFlags.Public);
            if (infoMethod == null) {
                ReportError(-23);
                return false;
            }

            object api = Activator.CreateInstance(apiType);
            // Activator needs a public parameterless constructor on the API type, and the info
            // method is called with no arguments.
            object info = infoMethod.Invoke(api, new object[0]);

            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            UInt64Value request = new UInt64Value();
            // The returned object must be a boxed IntPtr for this cast to succeed. Its value is
            // sent as a 64-bit number, and the BoolValue in the reply is the probe result.
            request.SetValue((ulong)((IntPtr)info).ToInt64());
            return session.Exchange<BoolValue>(request).GetValue();
        }

        /// <summary>Get the TeldevelCmNet <c>HCMSysEntry</c> structure from a handle.</summary>
        /// <param name="handle">Valid handle</param>
        /// <param name="assembly">Reference to assembly</param>
        /// <returns>Returns an TeldevelCmNet <c>HCMSysEntry</c> structure or null in case of an error.</returns>
        public static object GetEntryObject(uint handle, Assembly assembly) {
            // Each step below returns null on failure: a foreign assembly (code -25), a failed
            // SetApiAssembly (which has already reported its own code), or a handle that resolves
            // to 0.
            if (IsForeignAssembly(assembly)) {
                ReportError(-25);
                return null;
            }
            if (!SetApiAssembly(assembly)) {
                return null;
            }

            uint entryHandle = ResolveHandle(handle);
            if (entryHandle == 0u) {
                return null;
            }

            // activeAssembly is used instead of the argument because a null argument means the
            // assembly set earlier.
            return CreateSysEntry(entryHandle, activeAssembly);
        }

        /// <summary>Helper function to create a TeldevelCmNet <c>HCMSysEntry</c> structure.</summary>
        /// <param name="handle">CodeMeter handle</param>
        /// <param name="assembly">Reference to CodeMeter.Net assembly</param>
        private static object CreateSysEntry(uint handle, Assembly assembly) {
            Type entryType = assembly.GetType("CodeMeter.HCMSysEntry");
            object entry = Activator.CreateInstance(entryType);
            // The entry is built with its parameterless constructor, and the resolved handle is
            // stored through reflection in its field named handle, which must accept a uint.
            entryType.GetField("handle").SetValue(entry, handle);
            return entry;
        }

        public static int GetVersionCode() {
            return CpsRuntimeSession.GetInstance().Exchange<Int32Value>(new MessageValue()).GetValue();
        }

        public static bool QueryStatusFlag(uint handle) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            ByteSource request = new ByteSource();
            request.Ayv_4LEqK3R0CPn4HsY_Hhs(handle);
            return session.Exchange<ae>(request).WsB1sU7fLyAeGtS7();
        }

        public static bool CheckLicenseState(uint handle) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            Marker request = new Marker();
            request.GQWZPD11RZ6i2ai8t4YJ7Kx(handle);
            return session.Exchange<bj>(request).ol();
        }

        public static bool CheckFeatureEnabled(uint handle) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            Frame request = new Frame();
            request.odi6EmHhF_KHxEPtWHPPouL(handle);
            return session.Exchange<aj>(request).ja();
        }

        public static unsafe void CopyStringToBuffer(void* buffer, string text, int maxLength) {
            // Null text writes nothing, not even the length header.
            if (text == null) {
                return;
            }
            int length = text.Length;
            *(int*)buffer = length;
            byte* target = (byte*)buffer + 4;
            // Example: with "hello" and maxLength 3, the header is 5 and 3 characters (6 bytes of
            // UTF-16) are copied to buffer+4 with no terminator. The caller must provide 4 + 2 ×
            // maxLength bytes, because that capacity is what MemoryCopy is told.
            length = Math.Min(length, maxLength);
            fixed (char* source = text) {
                System.Buffer.MemoryCopy(source, target, (long)maxLength * 2, (long)length * 2);
            }
        }

        /// <summary>
        /// Sends the code to the runtime and discards the cb reply. Callers pass 0 for success and
        /// negative codes such as -23 and -25 for failures.
        /// </summary>
        private static void ReportError(int code) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            Probe request = new Probe();
            request.qLdSRrOHB4aBjWSuiD102nb(code);
            session.Exchange<cb>(request);
        }

        private static void UnregisterUnload() {
            lock (unloadLock) {
                if (unloadRegistered) {
                    AppDomain.CurrentDomain.DomainUnload -= OnDomainUnload;
                    unloadRegistered = false;
                }
            }
        }

        private static void RegisterUnload() {
            lock (unloadLock) {
                if (!unloadRegistered) {
                    AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
                    unloadRegistered = true;
                }
            }
        }

        /// <summary>
        /// Asks the runtime to release the active assembly when the AppDomain unloads.
        /// ReleaseActiveAssembly also unsubscribes this handler.
        /// </summary>
        private static void OnDomainUnload(object sender, EventArgs e) {
            ReleaseActiveAssembly();
        }

        /// <summary>
        /// GetEntryObject treats a returned 0 as failure.
        /// </summary>
        private static uint ResolveHandle(uint handle) {
            CpsRuntimeSession session = CpsRuntimeSession.GetInstance();
            Bundle request = new Bundle();
            request.ox(handle);
            return session.Exchange<bm>(request).pj();
        }

        /// <summary>
        /// Carries the request fields from ExecuteStreamedTransfer into the CopyChunk callback and
        /// keeps the most recent result code.
        /// </summary>
        private sealed class TransferState<In, Out> where Out : struct {
            public uint Handle;
            public uint Flags;
            public List<byte> Payload;
            public uint ResultCode;

            internal bool CopyChunk(IntPtr destination, uint size) {
                ElementInfo request = new ElementInfo();
                request.SetStartOffset(Handle);
                request.SetLength(Flags);
                request.SetElements(Payload);
                request.SetFlags(size);

                HRdugVGVmsHB1geQaLFqQzr7xoWQo1N response = CpsRuntimeSession.GetInstance().Exchange<HRdugVGVmsHB1geQaLFqQzr7xoWQo1N>(request);
                // Exactly size bytes are copied from the response into destination, so the
                // response list must hold at least that many. The copy happens before the result
                // code is looked at.
                Marshal.Copy(response.UV517GKXYiGXkWr8().ToArray(), 0, destination, (int)size);
                ResultCode = response.Oa0b5dtJsTeR1umF();
                // Any code other than 1 makes the callback report failure to its caller, while
                // ResultCode keeps the code for ExecuteStreamedTransfer to return.
                return ResultCode == 1u;
            }
        }
    }

    public struct UInt32Field : IEntry {
        private BufferSlot slot;

        [System.Runtime.CompilerServices.SpecialName]
        public uint Value() {
            int offset = slot.cfjwQ4JTcxhgLw(4);
            // An absent value reads as 0u, the same as a stored zero, so the two cannot be told
            // apart through Value.
            if (offset == 0) {
                return 0u;
            }
            return slot.aeg().aau(offset + slot.AZPT7MHgXicc4BrC());
        }

        public bool TryWriteValue(uint value) {
            int offset = slot.cfjwQ4JTcxhgLw(4);
            // Like BoolField2, only an existing value is overwritten; false means nothing was
            // written.
            if (offset != 0) {
                slot.aeg().aba(offset + slot.AZPT7MHgXicc4BrC(), value);
                return true;
            }
            return false;
        }

        public void SetSegment(int offset, Buffer2 source) {
            slot = new BufferSlot(offset, source);
        }

        public UInt32Box ToUInt32Box() {
            var box = new UInt32Box();
            ReadInto(box);
            return box;
        }

        public void ReadInto(UInt32Box box) {
            box.SetValue(Value());
        }

        public static UInt32Field FromReader(Buffer2 source) {
            return ReadNext(source, default(UInt32Field));
        }

        public static Result<UInt32Field> CreateWriteTask(ByteSink writer, uint value) {
            writer.acg(1);
            WriteValue(writer, value);
            return CreateResultTask(writer);
        }

        public static void BeginWrite(ByteSink writer) {
            writer.acg(1);
        }

        public static Result<UInt32Field> CreateResultTask(ByteSink writer) {
            return new Result<UInt32Field>(writer.xAGHQQ47LyEO2o());
        }

        public static UInt32Field ReadNext(Buffer2 source, UInt32Field field) {
            return field.WithSegment(source.aap(source.YbY6koYMTLWrSGjNxq()) + source.YbY6koYMTLWrSGjNxq(), source);
        }

        public static void FlushPending() {
            Helpers.aco();
        }

        public static Result<UInt32Field> CreateReadTask(ByteSink writer, UInt32Box box) {
            // A null box gives a default Result and leaves the writer untouched.
            return box == null ? default : CreateWriteTask(writer, box.Value());
        }

        public static void WriteValue(ByteSink writer, uint value) {
            // The third argument, 0u, matches the value that Value reports for an absent field.
            writer.acc(0, value, 0u);
        }

        [System.Runtime.CompilerServices.SpecialName]
        public Buffer2 Reader() {
            return slot.aeg();
        }

        public UInt32Field WithSegment(int offset, Buffer2 source) {
            SetSegment(offset, source);
            return this;
        }
    }
}
