using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	/// <summary>
	/// Forwards licence-container requests to the proxy and tracks the one attached CodeMeter
	/// library.
	/// </summary>
	internal static class CmProxy
	{
		static object hookLock = new Object();

		static Assembly loadedAssembly = null;		// the loaded CodeMeter library
		static object assemblyLock = new Object();	// prevents attaching multiple libraries at the same time
		static bool unloadHooked = false;

		// Whether an Assembly is set and is not the default TeldevelCmNET library.
		//
		// Parameters:
		//   a -- The Assembly.
		static bool IsForeignCmAssembly(Assembly a) {
			// The name is compared case-insensitively.
			return a != null && a.GetName().Name.ToLower() != "wibucmnet";
		}

		// Checks that the library A contains a valid API entry point and passes
		// it to the proxy.
		//
		// Parameters:
		//   a -- The Assembly, that is, the external library.
		//
		// Returns:
		//   true when the proxy accepted the entry point; otherwise false. 
		static bool InitializeProxy(Assembly a) {
			var type = a.GetType("CodeMeter.Api");

			if (type == null) {
				// -23 is reported both when the type is missing and when the method is missing.
				ReportError(-23);
				return false;
			}

			var methodInfo = type.GetMethod("CmAPIInfo", BindingFlags.Public | BindingFlags.Instance);

			if (methodInfo == null) {
				ReportError(-23);
				return false;
			}

			object api = Activator.CreateInstance(type);

			object apiInfo = methodInfo.Invoke(api, new object[] { });
			C__jcGAsV_Do proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			cBzUPBHgBkWPj3m54BO9tdXiOwB input = new cBzUPBHgBkWPj3m54BO9tdXiOwB();

			// The returned object is unboxed as an IntPtr; any other type throws
			// InvalidCastException here.
			input.abs((ulong)((IntPtr)apiInfo).ToInt64());

			return proxy.aje<ec>(input).DK1fLntS9L3xhj9f();
		}

		// Attaches the library A, releasing a previously attached one.
		//
		// Parameters:
		//   a -- The Assembly reference; null keeps the attached one.
		static bool AttachAssembly(Assembly a) {
			lock (assemblyLock) {
				if (a == null) {
					if (loadedAssembly == null) {
						ReportError(-25);
						return false;
					}
					return true;
				}

				// Attaching the same library again skips setup and only reports 0 below.
				if (loadedAssembly != a) {
					if (a != null && loadedAssembly != null) {
						// The previous library is released before the new one is initialised. qu
						// takes assemblyLock again, and Monitor locks allow that from the same
						// thread.
						qu();
						loadedAssembly = null;
					}

					// If initialisation fails, no library stays attached, because loadedAssembly
					// was already cleared above.
					if (InitializeProxy(a) == false)
						return false;

					loadedAssembly = a;

					// The unload hook is installed once, so the proxy is released when the domain
					// unloads.
					HookDomainUnload();
				}
			}

			// Reporting 0 after success replaces any earlier error number.
			ReportError(0);

			return true;
		}

		// Reports an error number to the proxy.
		//
		// Parameters:
		//   error -- The error number.
		static void ReportError(int error) {
			C__jcGAsV_Do proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			ek request = new ek();

			request.UTmIQxwEyIkRkqRk6MSuQKI(error);

			proxy.aje<en>(request);
		}

		public static int ZGtdRRAggpzK53mi6F() {
			return C__jcGAsV_Do.A_zPShLhBAgENqr4ad().aje<dy>(new Dw_ef8WGTGokmVA8DjZXicSDl6()).abd();
		}

		// Removes the domain unload handler.
		static void UnhookDomainUnload() {
			lock (hookLock) {
				if (unloadHooked) {
					AppDomain.CurrentDomain.DomainUnload -= OnDomainUnload;
					unloadHooked = false;
				}
			}
		}

		// Installs the domain unload handler.
		static void HookDomainUnload() {
			lock (hookLock) {
				if (!unloadHooked) {
					AppDomain.CurrentDomain.DomainUnload += OnDomainUnload;
					unloadHooked = true;
				}
			}
		}

		// Releases the proxy and forgets the attached library.
		//
		// Returns:
		//   bool Indicates that the proxy was released.       
		public static bool qu() {
			bool released = false;

			lock (assemblyLock) {
				released = C__jcGAsV_Do.A_zPShLhBAgENqr4ad().aje<es>(new lVzDVGsV7YL9gaSBPy6T6B2PUXsoD()).GUprZcaFeS13gYKx();
				if (released) {
					loadedAssembly = null;
				}
			}

			// The hook is removed even when the release fails, and this runs outside assemblyLock.
			UnhookDomainUnload();

			return released;
		}

		static void OnDomainUnload(object sender, EventArgs e) {
			qu();
		}

		// Sends a command with a serialized input value and reads the output value
		// back from the response.
		//
		// Returns:
		//   The status code.
		public static uint WqMTXOKlQ7Mn7V2UsNEBzEiNuFEekP<In, Out>(uint command, uint subCommand, ref In inValue, ref Out outValue)
			where Out : struct {
			// Serialize input parameters
			var serializedInput = StructDictionary.Default.ToBytes<In>(inValue);
			uint status = 0x00;

			// status is set inside the callback. If the callback does not return true, outValue
			// becomes default(Out), while the status is still returned.
			outValue = StructDictionary.Default.DeserializeWith<Out>((buffer, size) => {
				var request = new iJQP739uQcdO0W_Ex5CMFe9rHp0n_E();
				request.Lhyo3wSVAoG9uzqYd5EgW1(command);
				request.Oxv40Cr8u3FzoI9fodYtgT(subCommand);
				request.zUtclZMjVH3nGbr(serializedInput);
				request.AaeTi9xJEkFFwUZZCrWf(size);

				var r = C__jcGAsV_Do.A_zPShLhBAgENqr4ad().aje<OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM>(request);

				// Exactly size bytes are copied from the response. A shorter response throws
				// instead of filling only part of the buffer.
				Marshal.Copy(r.P58SkpyfiO6UDcSK().ToArray(), 0, buffer, (int)size);

				status = r.zd();

				return status == 1;
			});

			return status;
		}

		public static uint qz<In, Out>(uint command, uint subCommand, ref In inValue, ref Out outValue) {
			fq<In> input = new fq<In>(inValue);
			fq<Out> output = new fq<Out>();

			// Set the COMMAND/SUB_COMMAND fields for the request
			var request = new iJQP739uQcdO0W_Ex5CMFe9rHp0n_E();
			request.Lhyo3wSVAoG9uzqYd5EgW1(command);
			request.Oxv40Cr8u3FzoI9fodYtgT(subCommand);
			request.zUtclZMjVH3nGbr(new List<byte>(input.p62fZB9F1kplE5u()));
			request.AaeTi9xJEkFFwUZZCrWf((uint)output.amg());

			var response = C__jcGAsV_Do.A_zPShLhBAgENqr4ad().aje<OL0YWy4Aa0Ki5W1MrabcReD0cCKmAAM>(request);

			// Return the deserialized values on success.
			if (response.zd() == 1) {
				inValue = new fq<In>(response.DGEwl4yntxRBgYH().ToArray()).N9XUBD4vvx4AkAEus();
				
				outValue = new fq<Out>(response.P58SkpyfiO6UDcSK().ToArray()).N9XUBD4vvx4AkAEus();
			}

			return response.zd();
		}

		public static bool n0_si1EPWbkdfPW1Vz(uint id) {
			var proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			var request = new vvljh44OskY4NlI1tm0uM_59dL();

			request.ug(id);

			return proxy.aje<JmhNiUh4K6YDYf1NsdYBWTVf1Ne>(request).up();
		}

		public static bool PhBqSh0KrrpxfuC8S(uint handle) {
			var proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			var request = new fa9eTnW2TKYajQ08y7rxXiKT9();

			request.zn(handle);

			return proxy.aje<UReBHOCFD5kvxZgv3sKxUIr6eU>(request).zu();
		}

		public static bool CvZ4nWPQVyNeXN7T2QkM4Lk(uint handle) {
			var proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			var request = new cn();

			request.FVBj6cIy8hvr9FPnUu4ZkyH(handle);

			return proxy.aje<cp>(request).z3YEYhnIiqnNtgD8();
		}

		// Asks the proxy for the entry handle that belongs to a handle.
		static uint QueryEntryHandle(uint handle) {
			var proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			var request = new dt();

			request.aac(handle);

			return proxy.aje<M97xE820UrUzalBrZ9GZmi9oHLfh51f0_>(request).NteX_0XhwNwL5bv1kRLPyjqWV();
		}

		// Creates a CodeMeter.HCMSysEntry of the given library and sets its handle.
		//
		// Parameters:
		//   handle -- The entry handle.
		//   library -- The CodeMeter library.
		static object CreateSysEntry(uint handle, Assembly library) {
			var type = library.GetType("CodeMeter.HCMSysEntry");

			var sysEntry = Activator.CreateInstance(type);

			type.GetField("handle").SetValue(sysEntry, handle);

			return sysEntry;
		}

		// Creates a sys-entry of the library for a handle.
		//
		// Parameters:
		//   handle -- The handle.
		//   library -- The CodeMeter library.
		//
		// Returns:
		//   The sys-entry, or null on failure.
		public static object aa7HZvmNi3ay2d4hZ8y3L4Ht(uint handle, Assembly library) {
			// A library with another name is rejected with -25. A null library is allowed through
			// and uses the one already attached.
			if (IsForeignCmAssembly(library)) {
				ReportError(-25);

				return null;
			}

			if (AttachAssembly(library) == false) return null;

			var entryHandle = QueryEntryHandle(handle);
			// A zero entry handle means no entry, so null is returned.
			if (entryHandle == 0) return null;

			return CreateSysEntry(entryHandle, loadedAssembly);
		}

		// Writes the length of a string followed by up to "capacity" of its UTF-16 characters.
		public static unsafe void YJ9P44l_pcUlvNDl(void* buffer, string text, int capacity) {
			// Null text writes nothing, not even the length.
			if (text == null) return;

			int length = text.Length;

			*(int*)buffer = length;

			byte* target = (byte*)buffer + 4;
			length = Math.Min(length, capacity);

			fixed (void* source = text) {
				// The buffer must hold 4 + 2 * capacity bytes. Characters are 2 bytes each, which
				// is why the counts are shifted by 1.
				System.Buffer.MemoryCopy(source, target, capacity << 1, length << 1);
			}
		}

		public static bool ra(uint handle) {
			var proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			var request = new cb();

			request.rFzStA93nrr75ILeS4gswOB(handle);

			return proxy.aje<ce>(request).rv();
		}

		public static bool qy(uint address, ushort port) {
			var proxy = C__jcGAsV_Do.A_zPShLhBAgENqr4ad();
			var request = new da();

			request._WPMroMq9x_awAe5EtMtcv4(address);
			request.y_trCtoRl2kJWcn(port);

			return proxy.aje<dd>(request).wb();
		}
	}
}
