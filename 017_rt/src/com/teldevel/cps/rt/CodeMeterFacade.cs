using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace com.teldevel.cps.rt
{
    /// <summary>
    /// Forwards each call as a request to the CpsSession instance. It also tracks which API
    /// assembly is bound and whether the domain-unload handler is registered.
    /// </summary>
    internal static class CodeMeterFacade
    {
        /// <summary>
        /// A null assembly is not treated as foreign. GetSysEntry then passes null to
        /// BindApiAssembly, which succeeds only if an assembly is already bound. The name
        /// comparison ignores case.
        /// </summary>
        private static bool IsForeignAssembly(Assembly assembly)
        {
            return assembly != null && assembly.GetName().Name.ToLower() != "wibucmnet";
        }
        private static uint GetSysEntryHandle(uint handle)
        {
            CpsSession session = CpsSession.GetInstance();
            CountPayload request = new CountPayload();
            request.SetCount(handle);
            return session.ExecuteRequest<OffsetPayload>(request).GetOffset();
        }
        /// <summary>
        /// apiAssembly is cleared only when the session reports the release. The unload handler is
        /// removed in every case.
        /// </summary>
        public static bool ReleaseSession()
        {
            bool released;
            lock (syncRoot)
            {
                released = CpsSession.GetInstance().ExecuteRequest<ReleaseResponse>(new ReleaseRequest()).IsReleased();
                if (released)
                {
                    apiAssembly = null;
                }
            }
            UnregisterUnload();
            return released;
        }
        public static bool HasEntitlement(uint value)
        {
            CpsSession session = CpsSession.GetInstance();
            Fixed32Holder request = new Fixed32Holder();
            request.SetValue(value);
            return session.ExecuteRequest<FlagHolder>(request).Value();
        }
        public static bool QueryValue(uint value)
        {
            CpsSession session = CpsSession.GetInstance();
            UInt32Holder request = new UInt32Holder();
            request.SetValue(value);
            return session.ExecuteRequest<BoolHolder>(request).Value();
        }
        private static void SetLastError(int code)
        {
            CpsSession session = CpsSession.GetInstance();
            ErrorRequest request = new ErrorRequest();
            request.SetCode(code);
            var ignore = session.ExecuteRequest<ErrorResponse>(request);
        }
        /// <summary>
        /// A null argument keeps the current binding. A different assembly first releases the
        /// existing session, then initializes the new one. On success the last error is reset to 0.
        /// </summary>
        private static bool BindApiAssembly(Assembly assembly)
        {
            lock (syncRoot)
            {
                if (assembly == null)
                {
                    if (apiAssembly == null)
                    {
                        SetLastError(-25);
                        return false;
                    }
                    return true;
                }
                if (apiAssembly != assembly)
                {
                    if (assembly != null && apiAssembly != null)
                    {
                        // This runs while syncRoot is held. Monitor locks are reentrant, so the
                        // nested lock in ReleaseSession does not block. ReleaseSession also
                        // removes the unload handler; RegisterUnload below adds it back.
                        ReleaseSession();
                        apiAssembly = null;
                    }
                    // On failure after a switch, apiAssembly stays null.
                    if (!InitializeApi(assembly))
                    {
                        return false;
                    }
                    apiAssembly = assembly;
                    RegisterUnload();
                }
            }
            SetLastError(0);
            return true;
        }
        /// <summary>
        /// Layout is a 4-byte length followed by UTF-16 characters. The prefix holds the full text
        /// length, but at most maxLength characters are copied. For example, "abcdef" with
        /// maxLength 4 writes 6, then 8 bytes of characters. A null text writes nothing.
        /// </summary>
        public static unsafe void WriteString(void* target, string text, int maxLength)
        {
            if (text == null)
            {
                return;
            }
            var length = text.Length;
            *(int*)target = length;
            var characters = (byte*)target + 4;
            length = Math.Min(length, maxLength);
            fixed (void* source = text)
            {
                System.Buffer.MemoryCopy(source, (void*)characters, (long)(maxLength * sizeof(char)), (long)(length * sizeof(char)));
            }
        }
        private static void UnregisterUnload()
        {
            lock (unloadLock)
            {
                if (unloadRegistered)
                {
                    AppDomain.CurrentDomain.DomainUnload -= new EventHandler(OnDomainUnload);
                    unloadRegistered = false;
                }
            }
        }
        /// <summary>
        /// The input is serialized with the default layout, and the output buffer is sized to Out.
        /// The response values must hold at least size bytes, or Marshal.Copy throws. The output is
        /// default unless the frame id is 1. The frame id is returned in every case.
        /// </summary>
        public static uint ExchangeData<In, Out>(uint id, uint mana, ref In input, ref Out output) where Out : struct
        {
            uint result = 0;
            List<byte> inputBytes = MarshalLayout.Default.ToByteList<In>(input);
            output = MarshalLayout.Default.ReadStructIf<Out>((buffer, size) => {
                EquipmentObject request = new EquipmentObject();
                request.SetId(id);
                request.SetMana(mana);
                request.SetWeapons(inputBytes);
                request.SetHp(size);
                MessageFrame response = CpsSession.GetInstance().ExecuteRequest<MessageFrame>(request);
                // The copy happens before the frame id check, so on failure the filled buffer is
                // simply discarded.
                System.Runtime.InteropServices.Marshal.Copy(response.GetValues().ToArray(), 0, buffer, (int)size);
                result = response.GetFrameId();
                return result == 1;
            });
            return result;
        }
        public static bool HasLicenseOption(uint feature)
        {
            CpsSession session = CpsSession.GetInstance();
            FeatureRequest request = new FeatureRequest();
            request.SetFeature(feature);
            return session.ExecuteRequest<FeatureResponse>(request).IsEnabled();
        }
        public static bool CheckHandleState(uint status)
        {
            CpsSession session = CpsSession.GetInstance();
            StatusPayload request = new StatusPayload();
            request.SetStatus(status);
            return session.ExecuteRequest<FlagPayload>(request).GetFlag();
        }
        private static void RegisterUnload()
        {
            lock (unloadLock)
            {
                if (!unloadRegistered)
                {
                    AppDomain.CurrentDomain.DomainUnload += new EventHandler(OnDomainUnload);
                    unloadRegistered = true;
                }
            }
        }
        public static bool CheckSession(uint count, ushort size)
        {
            CpsSession session = CpsSession.GetInstance();
            SessionCheckRequest request = new SessionCheckRequest();
            request.SetCount(count);
            request.SetSize(size);
            return session.ExecuteRequest<BooleanRecordData>(request).Value();
        }
        private static void OnDomainUnload(object sender, EventArgs e)
        {
            ReleaseSession();
        }
        /// <summary>
        /// Reports -23 when the type or method is missing. CmAPIInfo must return an IntPtr, or the
        /// unboxing cast below throws. Its value is sent as a 64-bit address.
        /// </summary>
        private static bool InitializeApi(Assembly assembly)
        {
            var apiType = assembly.GetType("CodeMeter.Api");
            if (apiType == null)
            {
                SetLastError(-23);
                return false;
            }
            var infoMethod = apiType.GetMethod("CmAPIInfo", BindingFlags.Public | BindingFlags.Instance);
            if (infoMethod == null)
            {
                SetLastError(-23);
                return false;
            }
            var api = System.Activator.CreateInstance(apiType);
            var info = infoMethod.Invoke(api, Enumerable.Empty<object>().ToArray());
            CpsSession session = CpsSession.GetInstance();
            ApiInfoRequest request = new ApiInfoRequest();
            request.SetAddress((ulong)((IntPtr)info).ToInt64());
            return session.ExecuteRequest<ModuleResponse>(request).IsAccepted();
        }
        /// <summary>
        /// Returns null for a foreign assembly, a failed bind, or a zero handle. The entry is
        /// created from the bound assembly, which may be one bound by an earlier call.
        /// </summary>
        public static object GetSysEntry(uint handle, Assembly assembly)
        {
            if (IsForeignAssembly(assembly))
            {
                SetLastError(-25);
                return null;
            }
            if (!BindApiAssembly(assembly))
            {
                return null;
            }
            uint entryHandle = GetSysEntryHandle(handle);
            if (entryHandle == 0)
            {
                return null;
            }
            return CreateSysEntry(entryHandle, apiAssembly);
        }
        /// <summary>
        /// Stores the runtime handle in the public field named handle.
        /// </summary>
        private static object CreateSysEntry(uint handle, Assembly assembly)
        {
            var entryType = assembly.GetType("CodeMeter.HCMSysEntry");
            var entry = Activator.CreateInstance(entryType);
            entryType.GetField("handle").SetValue(entry, handle);
            return entry;
        }
        public static int GetCount()
        {
            return CpsSession.GetInstance().ExecuteRequest<CountResponse>(new EmptyPayload()).Count();
        }
        /// <summary>
        /// apiAssembly is guarded by syncRoot; unloadRegistered is guarded by unloadLock.
        /// </summary>
        private static Assembly apiAssembly = null;
        private static readonly object syncRoot = new object();
        private static bool unloadRegistered = false;
        private static readonly object unloadLock = new object();
        /// <summary>
        /// Unlike ExchangeData, both input and output are written back, and only when the frame id
        /// is 1. Otherwise both ref arguments are left unchanged.
        /// </summary>
        public static uint ExchangeBuffered<In, Out>(uint id, uint mana, ref In input, ref Out output)
        {
            var inputBuffer = new NativeStructBuffer<In>(input);
            var outputBuffer = new NativeStructBuffer<Out>();
            EquipmentObject request = new EquipmentObject();
            request.SetId(id);
            request.SetMana(mana);
            request.SetWeapons(new List<byte>(inputBuffer.Bytes()));
            request.SetHp((uint)outputBuffer.Size());
            var message = request;
            var response = CpsSession.GetInstance().ExecuteRequest<MessageFrame>(message);
            if (response.GetFrameId() == 1)
            {
                input = new NativeStructBuffer<In>(response.GetInput().ToArray()).ReadValue();
                output = new NativeStructBuffer<Out>(response.GetValues().ToArray()).ReadValue();
            }
            return response.GetFrameId();
        }
    }
}
