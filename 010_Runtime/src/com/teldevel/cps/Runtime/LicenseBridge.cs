namespace com.teldevel.cps.Runtime {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Manages the licence via the CodeMeter runtime.
    /// </summary>
    internal static class LicenseBridge
  {
    /// <summary>
    /// Shares the assembly object to be able to get a licence after the domain was unloaded.
    /// </summary>
    private static Assembly loadedAssembly = null;

    /// <summary>
    /// Locks the assembly usage.
    /// </summary>
    private static Object assemblyLock = new Object();

    /// <summary>
    /// Indicator whether event was hooked for DomainUnload.
    /// </summary>
    private static Boolean domainUnloadHooked = false;

    /// <summary>
    /// Locks the event usage.
    /// </summary>
    private static Object eventLock = new Object();

    /// <summary>
    /// The return code of a successful call.
    /// </summary>
    private const UInt32 SuccessCode = 1;

    /// <summary>
    /// This runs under assemblyLock so a concurrent SetAssembly cannot store a new assembly while
    /// the session is released. The stored assembly is cleared only when the release succeeds.
    /// </summary>
    public static Boolean ReleaseSession()
    {
      Boolean retVal;
      lock (assemblyLock)
      {
        retVal = RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<SessionResponse>(new SessionRequest()).aas();
        if (retVal)
        {
          loadedAssembly = null;
        }
      }
      // The unhook happens after the lock is released, and it runs even when the release fails.
      UnhookDomainUnload();
      return retVal;
    }

    /// <summary>
    /// Checks a feature of the given item.
    /// </summary>
    /// <param name="code">The item to check.</param>
    /// <param name="feature">The feature to check.</param>
    /// <returns>Whether the check succeeded.</returns>
    public static Boolean CheckFeature(UInt32 code, UInt16 feature)
    {
      EntryRequest params_ = new EntryRequest();
      params_.qg(code);
      params_.a5MPeEOretHn8IT(feature);
      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<EntryResponse>(params_).u0VMTqElfpY0e4TW();
    }

    /// <summary>
    /// Reads the API info from the given assembly and sends it to the runtime.
    /// </summary>
    /// <returns>Whether the info was sent successfully.</returns>
    private static Boolean SendApiInfo(Assembly assembly)
    {
      Type apiType = assembly.GetType("CodeMeter.Api");
      // A status of -23 is reported when the API type or its info method cannot be found in the
      // given assembly.
      if (apiType == null) { SendLoginStatus(-23); return false; }
      MethodInfo apiInfoMethod = apiType.GetMethod("CmAPIInfo", BindingFlags.Instance | BindingFlags.Public);
      if (apiInfoMethod == null) { SendLoginStatus(-23); return false; }

      Object api = Activator.CreateInstance(apiType);
      Object apiInfo = apiInfoMethod.Invoke(api, new Object[0 ]);
      ApiInfoRequest params_ = new ApiInfoRequest();
      // The result of CmAPIInfo is unboxed as an IntPtr and sent as its 64-bit address. A result
      // of any other type throws here.
      params_.pFBIe9v7WzWe3yg2RhGEee((UInt64)(((IntPtr)apiInfo).ToInt64()));
      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<ApiInfoResponse>(params_).wb();
    }

    /// <summary>
    /// Creates a CodeMeter.HCMSysEntry instance for the given handle.
    /// </summary>
    /// <param name="handle">The handle to store in the entry.</param>
    /// <param name="assembly">The assembly that contains the entry type.</param>
    /// <returns>The created entry.</returns>
    private static Object CreateSysEntry(UInt32 handle, Assembly assembly)
    {
      Type entryType = assembly.GetType("CodeMeter.HCMSysEntry");
      Object result = Activator.CreateInstance(entryType);

      // The handle is written by reflection into the public field named "handle".
      entryType.GetField("handle").SetValue(result, handle);

      return result;
    }

    /// <summary>
    /// Unhooks the event for DomainUnload.
    /// </summary>
    private static void UnhookDomainUnload()
    {
      lock (eventLock)
      {
        // The flag keeps removal idempotent. Unhooking twice does not detach a handler added
        // elsewhere.
        if (domainUnloadHooked)
        {
          AppDomain.CurrentDomain.DomainUnload -= OnDomainUnload;
          domainUnloadHooked = false;
        }
      }
    }

    /// <summary>
    /// Checks the licence for the given code.
    /// </summary>
    /// <param name="code">The code to check.</param>
    /// <returns>Whether the check succeeded.</returns>
    public static Boolean CheckLicense(UInt32 code)
    {
      CodeRequest params_ = new CodeRequest();
      params_.pb(code);
      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<LicenseCheckResponse>(params_).QzJMtlrM8LzZVqG9();
    }

    /// <summary>
    /// Calls a function of the runtime, reading its output directly into unmanaged memory.
    /// </summary>
    /// <param name="slotNumber">The number of the CodeMeter server slot to use.</param>
    /// <param name="functionNumber">The function to call.</param>
    /// <param name="input">The input data.</param>
    /// <param name="output">The output data.</param>
    /// <returns>The return code of the call.</returns>
    public static UInt32 CallWithStructs<In, Out>(UInt32 slotNumber, UInt32 functionNumber, ref In input, ref Out output)
      where Out : struct
    {
      CallContext<In, Out> context = new CallContext<In, Out>();
      context.Handle = slotNumber;
      context.Offset = functionNumber;
      // The input is serialised with the default alignments 2, 4 and 8 before the call. Input
      // changes made by the runtime are not copied back in this variant.
      context.InputData = NativeStructMarshaller.Default.ToByteList<In>(input);
      context.Result = 0;
      // Output is read from the buffer only when the call returns the success code. Otherwise it
      // becomes default(Out), while the raw code stays in Result.
      output = NativeStructMarshaller.Default.InvokeWithBuffer<Out>(context.Invoke);
      return context.Result;
    }

    /// <summary>
    /// Calls a function of the runtime.
    /// </summary>
    /// <param name="slotNumber">The number of the CodeMeter server slot to use.</param>
    /// <param name="functionNumber">The function to call.</param>
    /// <param name="input">The input data, updated on success.</param>
    /// <param name="output">The output data, set on success.</param>
    /// <returns>The return code of the call.</returns>
    public static UInt32 InvokeNative<In, Out>(UInt32 slotNumber, UInt32 functionNumber, ref In input, ref Out output)
    {
      UnmanagedStruct<In> inMarshallHelper = new UnmanagedStruct<In>(input);
      UnmanagedStruct<Out> outMarshallHelper = new UnmanagedStruct<Out>();
      CallRequest params_ = new CallRequest();
      params_.su(slotNumber);
      params_.sw(functionNumber);
      params_.sv(new List<byte>(inMarshallHelper.ToBytes()));
      params_.sz((UInt32)outMarshallHelper.GetSize());
      CallResponse response =
        RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<CallResponse>(params_);
      // Input and output are overwritten only on success. On any other code, both keep their prior
      // values.
      if (response.YFKFECuFjrYzmWPw() == SuccessCode)
      {
        input = new UnmanagedStruct<In>(response.TlNJBgMikPVWkmx()
          .ToArray()).ToStructure();
        output = new UnmanagedStruct<Out>(response.W6vpfYaMB8710hK7().ToArray())
          .ToStructure();
      }
      return response.YFKFECuFjrYzmWPw();
    }

    /// <summary>
    /// Queries the status for the given handle.
    /// </summary>
    /// <param name="handle">The handle to query.</param>
    /// <returns>Whether the query succeeded.</returns>
    public static Boolean QueryStatus(UInt32 handle)
    {
      ReleaseRequest params_ = new ReleaseRequest();
      params_.UolFanaOAgheuQnw66HH6qW(handle);
      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<ReleaseResponse>(params_).ot();
    }

    /// <summary>
    /// Marshals a unicode string to unmanaged memory by first writing its length as a 4-byte integer to the beginning of the destination buffer and then writing the UTF-16 characters of the source string after the length value. The length value is the number of 16-bit wide characters.
    /// </summary>
    /// <param name="dest">Destination buffer.</param>
    /// <param name="srcStr">Source string.</param>
    /// <param name="destBufferLength">Destination buffer size in characters. The destination buffer must be at least destBufferLength * 2 bytes. If the source string is bigger, the remainder will be ignored.</param>
    public unsafe static void WriteString(void* dest, String srcStr, Int32 destBufferLength)
    {
      // A null string writes nothing, including the length prefix.
      if (srcStr == null) { return; }
      Int32 len = srcStr.Length;
      Byte* destPos = (Byte*)dest;
      *(Int32*)destPos = len;
      destPos += 4;
      // This copies at most destBufferLength characters. For example, a 10-character string with a
      // 6-character buffer copies 12 bytes after the prefix.
      len = Math.Min(len, destBufferLength);
      fixed (Char* srcPtr = srcStr)
      {
        // Sizes are computed in 64 bits before narrowing to 32 bits. The character data starts 4
        // bytes into dest, so dest must hold 4 + destBufferLength * 2 bytes.
        Buffer.MemoryCopy(srcPtr, destPos, (Int32)((Int64)destBufferLength * 2), (Int32)((Int64)len * 2));
      }
    }

    /// <summary>
    /// Hooks the event for DomainUnload.
    /// </summary>
    private static void HookDomainUnload()
    {
      lock (eventLock)
      {
        // The flag prevents OnDomainUnload from being attached more than once when SetAssembly
        // stores several assemblies over time.
        if (!domainUnloadHooked)
        {
          AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
          domainUnloadHooked = true;
        }
      }
    }

    /// <summary>
    /// Initializes access to CodeMeter API and Runtime.
    /// </summary>
    /// <param name="slotNumber">CodeMeter Runtime server context.</param>
    /// <param name="assembly">The CodeMeter API assembly, or null to use the stored one.</param>
    /// <returns>A CodeMeter.HCMSysEntry instance, or null on failure.</returns>
    public static Object GetEntryPoint(UInt32 slotNumber, Assembly assembly)
    {
      // Only an assembly named wibucmnet is accepted, compared case-insensitively. A null assembly
      // passes through so the stored one can be used.
      if (IsForeignAssembly(assembly)) { SendLoginStatus(-25); return null; }
      if (!SetAssembly(assembly)) { return null; }

      UInt32 handle = OpenHandle(slotNumber);
      // A handle of 0 means the runtime gave no handle, so no entry object is created.
      if (handle == 0) { return null; }

      // The stored assembly is used because the assembly argument may be null.
      return CreateSysEntry(handle, loadedAssembly);
    }

    /// <summary>
    /// Requests a handle for the given slot from the runtime.
    /// </summary>
    /// <returns>The handle, or 0 on failure.</returns>
    private static UInt32 OpenHandle(UInt32 slotNumber)
    {
      HandleRequest params_ = new HandleRequest();
      params_.up(slotNumber);
      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<HandleResponse>(params_).ux();
    }

    /// <summary>
    /// Checks whether the given item is enabled.
    /// </summary>
    /// <param name="productItem">The item to check.</param>
    /// <returns>Whether the item is enabled.</returns>
    public static Boolean IsEnabled(uint productItem)
    {
      StatusRequest params_ = new StatusRequest();
      params_.uc(productItem);

      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<StatusResponse>(params_).XRHpSzXqC4k58yM8();
    }

    /// <summary>
    /// Sets the assembly object to be able to perform the licensing after the domain was unloaded.
    /// </summary>
    /// <param name="value">The assembly object.</param>
    /// <returns>Whether the assembly is available.</returns>
    private static Boolean SetAssembly(Assembly value)
    {
      lock (assemblyLock)
      {
        if (value == null)
        {
          // A null argument with nothing stored yet reports -25 and fails. A stored assembly is
          // reused without resending the API info.
          if (loadedAssembly == null) { SendLoginStatus(-25); return false; }
          return true;
        }
        if (loadedAssembly != value)
        {
          // ReleaseSession takes assemblyLock again. That works because C# locks are re-entrant on
          // the same thread.
          if (value != null && loadedAssembly != null)
          {
            // Implicitly checkin the old held licence, so the new one can be used.
            ReleaseSession();
            // The assembly is cleared even if the release failed, so a failed SendApiInfo below
            // leaves no assembly stored.
            loadedAssembly = null;
          }
          if (!SendApiInfo(value)) { return false; }
          loadedAssembly = value;
          HookDomainUnload();
        }
      }
      // Status 0 is reported outside the lock on every successful path, including reuse of the
      // stored assembly.
      SendLoginStatus(0);
      return true;
    }

    /// <summary>
    /// Checks whether the given assembly is another one than TeldevelCmNET.
    /// </summary>
    /// <returns>Whether the assembly is another one.</returns>
    private static Boolean IsForeignAssembly(Assembly assembly)
    {
      // ToLower uses the current culture, and GetName().Name is the simple name without version or
      // key.
      return (assembly != null && assembly.GetName().Name.ToLower() != "wibucmnet");
    }

    /// <summary>
    /// Requests the version from the runtime.
    /// </summary>
    /// <returns>The version.</returns>
    public static Int32 GetVersion()
    {
      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<VersionResponse>(new VersionRequest()).vh();
    }

    /// <summary>
    /// Reports a login status code to the runtime.
    /// </summary>
    /// <param name="argument">The status code.</param>
    private static void SendLoginStatus(Int32 argument)
    {
      ErrorRequest params_ = new ErrorRequest();
      params_.hwaPGo81v6ol9lWHFtMOpBL(argument);
      RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<ErrorResponse>(params_);
    }

    /// <summary>
    /// Checks whether the given item is available.
    /// </summary>
    /// <param name="productItem">The item to check.</param>
    /// <returns>Whether the item is available.</returns>
    public static Boolean IsAvailable(uint productItem)
    {
      AvailabilityRequest params_ = new AvailabilityRequest();
      params_.Z4QV9lWBAAR0DkA1w42k_aX(productItem);

      return RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<AvailabilityResponse>(params_).iJyyA93dtIk9jPj3();
    }

    /// <summary>
    /// Releases the session when the domain is unloaded.
    /// </summary>
    private static void OnDomainUnload(Object sender, EventArgs e)
    {
      // Releasing on unload frees the runtime session that this domain's stored assembly held.
      ReleaseSession();
    }

    /// <summary>
    /// Holds the data of a call whose output is written into unmanaged memory.
    /// </summary>
    /// <typeparam name="In">The type of the input.</typeparam>
    /// <typeparam name="Out">The type of the output.</typeparam>
    private sealed class CallContext<In, Out>
      where Out : struct
    {
      public UInt32 Handle;
      public UInt32 Offset;
      public List<byte> InputData;
      public UInt32 Result;

      /// <summary>
      /// Invoke serves as the fill function for InvokeWithBuffer, where length is the computed size
      /// of Out.
      /// </summary>
      internal bool Invoke(nint buffer, uint length)
      {
        CallRequest params_ = new CallRequest();
        params_.su(Handle);
        params_.sw(Offset);
        params_.sv(InputData);
        params_.sz(length);
        CallResponse response = RequestBroker.boUg9MaIR_TEAZtVKR().VlXo_osqxRRBw52gv<CallResponse>(params_);
        // Exactly length bytes are copied into the buffer. The response output must hold at least
        // that many bytes, or Marshal.Copy throws.
        Marshal.Copy(response.W6vpfYaMB8710hK7().ToArray(), 0, buffer, (Int32)length);
        Result = response.YFKFECuFjrYzmWPw();
        // Only the success code makes the caller read the buffer. Any other code is still kept in
        // Result.
        return Result == SuccessCode;
      }
    }
  }
}
