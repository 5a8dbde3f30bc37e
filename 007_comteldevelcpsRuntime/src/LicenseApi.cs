/*
 * Exposes licensing operations as static calls, each of which builds a request object, sends it
 * through the RuntimeSession singleton and unpacks the typed reply. Shared static state tracks one
 * initialized API assembly under sessionLock. EnsureApiAssembly sets it up on first use or when
 * the assembly changes, and ReleaseSession clears it. An AppDomain unload handler, registered at
 * most once under unloadLock, releases the session when the domain unloads. Failed assembly checks
 * send a numeric code through SetLastError and return false or null. The two Call methods move
 * structured arguments as byte lists, using either StructSerializer or vLeUDaccLJL_i2loDCu6b4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.Runtime
{
    internal static class LicenseApi
    {
        /// <summary>
        /// The assembly whose API has been initialized; null means none is active.
        /// </summary>
        private static Assembly apiAssembly = null;
        private static object sessionLock = new object();
        private static bool unloadHandlerRegistered = false;
        private static object unloadLock = new object();

        /// <summary>
        /// apiAssembly is cleared only when the reply reports true, but the unload handler is
        /// unregistered either way, outside sessionLock. EnsureApiAssembly calls this while already
        /// holding sessionLock, and a C# lock is reentrant, so this does not deadlock.
        /// </summary>
        public static bool ReleaseSession()
        {
            bool released;
            object obj = LicenseApi.sessionLock;
            lock (obj)
            {
                released = RuntimeSession.GetInstance().SendAndReceive<BoolHolder3>(new BuildTag()).Value();
                if (released)
                {
                    LicenseApi.apiAssembly = null;
                }
            }
            LicenseApi.UnregisterUnloadHandler();
            return released;
        }

        /// <summary>
        /// Creates the entry type named in the string from the given assembly by reflection and
        /// sets its public handle field.
        /// </summary>
        private static object CreateSysEntry(uint handle, Assembly assembly)
        {
            Type type = assembly.GetType("CodeMeter.HCMSysEntry");
            object result = Activator.CreateInstance(type);
            type.GetField("handle").SetValue(result, handle);
            return result;
        }

        public static bool HasEntryAccess(uint entry, ushort access)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            MixedWordBox request = new MixedWordBox();
            request.SetCount(entry);
            request.SetWord(access);
            return session.SendAndReceive<FlagBox>(request).GetFlag();
        }

        public static bool IsEntryValid(uint entry)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            UIntValue request = new UIntValue();
            request.SetValue(entry);
            return session.SendAndReceive<BoolValue>(request).GetValue();
        }

        /// <summary>
        /// A null assembly is accepted when an API assembly is already active. A non-matching
        /// assembly sets error -25. A handle of 0 means no entry, and in all of these cases the
        /// result is null.
        /// </summary>
        public static object FindEntryInstance(uint entry, Assembly assembly)
        {
            if (LicenseApi.IsForeignAssembly(assembly))
            {
                LicenseApi.SetLastError(-25);
                return null;
            }
            if (!LicenseApi.EnsureApiAssembly(assembly))
            {
                return null;
            }
            uint handle = LicenseApi.GetEntryHandle(entry);
            if (handle == 0U)
            {
                return null;
            }
            return LicenseApi.CreateSysEntry(handle, LicenseApi.apiAssembly);
        }

        private static void UnregisterUnloadHandler()
        {
            object obj = LicenseApi.unloadLock;
            lock (obj)
            {
                if (LicenseApi.unloadHandlerRegistered)
                {
                    AppDomain.CurrentDomain.DomainUnload -= new EventHandler(LicenseApi.OnDomainUnload);
                    LicenseApi.unloadHandlerRegistered = false;
                    return;
                }
            }
        }

        /// <summary>
        /// Compares the simple name case-insensitively. A null assembly counts as not foreign, so
        /// EnsureApiAssembly can fall back to the stored one.
        /// </summary>
        private static bool IsForeignAssembly(Assembly assembly)
        {
            return assembly != null && assembly.GetName().Name.ToLower() != "wibucmnet";
        }

        /// <summary>
        /// With a null assembly, it succeeds only if one is already stored, returning before the
        /// error code is reset. With a different assembly, it releases the old one, initializes the
        /// new one, stores it and registers the unload handler. With the same assembly, it only
        /// resets the last error to 0.
        /// </summary>
        private static bool EnsureApiAssembly(Assembly assembly)
        {
            object obj = LicenseApi.sessionLock;
            lock (obj)
            {
                if (assembly == null)
                {
                    if (LicenseApi.apiAssembly == null)
                    {
                        LicenseApi.SetLastError(-25);
                        return false;
                    }
                    return true;
                }
                else if (LicenseApi.apiAssembly != assembly)
                {
                    if (assembly != null && LicenseApi.apiAssembly != null)
                    {
                        LicenseApi.ReleaseSession();
                        LicenseApi.apiAssembly = null;
                    }
                    // If initialization fails after an earlier assembly was released, apiAssembly
                    // is left null.
                    if (!LicenseApi.InitializeApi(assembly))
                    {
                        return false;
                    }
                    LicenseApi.apiAssembly = assembly;
                    LicenseApi.RegisterUnloadHandler();
                }
            }
            LicenseApi.SetLastError(0);
            return true;
        }

        /// <summary>
        /// Looks up the API type and its public instance method by name, and sets error -23 if
        /// either is missing. It invokes the method on a fresh instance, sends the returned pointer
        /// value as 64 bits, and lets the session's reply decide success.
        /// </summary>
        private static bool InitializeApi(Assembly assembly)
        {
            Type type = assembly.GetType("CodeMeter.Api");
            if (type == null)
            {
                LicenseApi.SetLastError(-23);
                return false;
            }
            MethodInfo method = type.GetMethod("CmAPIInfo", BindingFlags.Instance | BindingFlags.Public);
            if (method == null)
            {
                LicenseApi.SetLastError(-23);
                return false;
            }
            object api = Activator.CreateInstance(type);
            object result = method.Invoke(api, new object[0]);
            RuntimeSession session = RuntimeSession.GetInstance();
            UInt64Box request = new UInt64Box();
            request.SetValue((ulong)((IntPtr)result).ToInt64());
            return session.SendAndReceive<BoolHolder>(request).GetValue();
        }

        /// <summary>
        /// The flag keeps repeated calls from attaching the handler more than once.
        /// </summary>
        private static void RegisterUnloadHandler()
        {
            object obj = LicenseApi.unloadLock;
            lock (obj)
            {
                if (!LicenseApi.unloadHandlerRegistered)
                {
                    AppDomain.CurrentDomain.DomainUnload += new EventHandler(LicenseApi.OnDomainUnload);
                    LicenseApi.unloadHandlerRegistered = true;
                }
            }
        }

        private static void SetLastError(int code)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            IntSlot request = new IntSlot();
            request.SetValue(code);
            session.SendAndReceive<EmptyBlock>(request);
        }

        /// <summary>
        /// Releasing the session here also detaches this handler.
        /// </summary>
        private static void OnDomainUnload(object sender, EventArgs e)
        {
            LicenseApi.ReleaseSession();
        }

        /// <summary>
        /// Serializes input with the default layout. Inside Deserialize's callback it sends entry,
        /// flags, the input bytes and the output buffer size, then copies the reply bytes into the
        /// buffer. Output is decoded only when the result code is 1; otherwise it becomes
        /// default(Out). input is never updated, and the code is returned in every case.
        /// </summary>
        public static uint CallWithStructResult<In, Out>(uint entry, uint flags, ref In input, ref Out output) where Out : struct
        {
            List<byte> data = StructSerializer.Default.SerializeToBytes<In>(input);
            uint resultCode = 0U;
            output = StructSerializer.Default.Deserialize<Out>((buffer, size) =>
            {
                BufferRequest request = new BufferRequest();
                request.ChK1iMDEHIqap84gN__YFW(entry);
                request.nm(flags);
                request.nutLbFeozDdElta(data);
                request.dWIJY4knpeIiR4rPumvy(size);
                BufferResponse response = RuntimeSession.GetInstance().SendAndReceive<BufferResponse>(request);
                Marshal.Copy(response.eEW2QVl0TDSoeFo8().ToArray(), 0, buffer, (int)size);
                resultCode = response.bPLrHKqhlXRS9mYd();
                return resultCode == 1U;
            });
            return resultCode;
        }

        /// <summary>
        /// Writes the full string length as a 4-byte prefix, then at most maxLength UTF-16
        /// characters after it, with no terminator. Example: "hello" with maxLength 3 writes 5,
        /// then the 6 bytes of "hel". The buffer needs 4 + 2 * maxLength bytes, and null text
        /// leaves it untouched.
        /// </summary>
        public static unsafe void CopyStringToBuffer(void* buffer, string text, int maxLength)
        {
            if (text == null)
            {
                return;
            }
            int length = text.Length;
            *(int*)buffer = length;
            byte* target = (byte*)buffer + 4L;
            length = Math.Min(length, maxLength);
            fixed (char* source = text)
            {
                Buffer.MemoryCopy((void*)source, (void*)target, (long)(maxLength * 2), (long)(length * 2));
            }
        }

        /// <summary>
        /// Builds the same request shape as CallWithStructResult, but produces the bytes with
        /// vLeUDaccLJL_i2loDCu6b4. Both input and output are replaced from the reply only when the
        /// result code is 1; otherwise both keep their previous values.
        /// </summary>
        public static uint CallWithBuffers<In, Out>(uint entry, uint flags, ref In input, ref Out output)
        {
            vLeUDaccLJL_i2loDCu6b4<In> inputBuffer = new vLeUDaccLJL_i2loDCu6b4<In>(input);
            vLeUDaccLJL_i2loDCu6b4<Out> outputBuffer = new vLeUDaccLJL_i2loDCu6b4<Out>();
            BufferRequest request = new BufferRequest();
            request.ChK1iMDEHIqap84gN__YFW(entry);
            request.nm(flags);
            request.nutLbFeozDdElta(new List<byte>(inputBuffer.ToByteArray()));
            request.dWIJY4knpeIiR4rPumvy((uint)outputBuffer.Size());
            BufferResponse response = RuntimeSession.GetInstance().SendAndReceive<BufferResponse>(request);
            if (response.bPLrHKqhlXRS9mYd() == 1U)
            {
                input = new vLeUDaccLJL_i2loDCu6b4<In>(response.oi().ToArray()).Read();
                output = new vLeUDaccLJL_i2loDCu6b4<Out>(response.eEW2QVl0TDSoeFo8().ToArray()).Read();
            }
            return response.bPLrHKqhlXRS9mYd();
        }

        public static bool ProbeEntry(uint entry)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            UInt32Box request = new UInt32Box();
            request.SetValue(entry);
            return session.SendAndReceive<BoolHolder2>(request).Value();
        }

        public static bool CheckContainer(uint container)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            FeatureRequest request = new FeatureRequest();
            request.lR_ERWmkXAuV992HUQlJswa(container);
            return session.SendAndReceive<BoolBox>(request).GetValue();
        }

        public static int GetApiVersion()
        {
            return RuntimeSession.GetInstance().SendAndReceive<Int32Box2>(new EmptyBox()).GetValue();
        }

        /// <summary>
        /// A returned 0 is treated by FindEntryInstance as no entry.
        /// </summary>
        private static uint GetEntryHandle(uint entry)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            UInt32Box2 request = new UInt32Box2();
            request.SetValue(entry);
            return session.SendAndReceive<UInt32Holder>(request).GetValue();
        }

        public static bool IsFeatureEnabled(uint feature)
        {
            RuntimeSession session = RuntimeSession.GetInstance();
            UInt32Wrapper request = new UInt32Wrapper();
            request.SetValue(feature);
            return session.SendAndReceive<BoolWrapper>(request).Value();
        }
    }
}
