/*
 * Wraps one session with a native runtime library. GetInstance loads the library once and binds
 * its Init export, and RegisterSession calls Init with the caller's module and product data. Later
 * requests are serialized, passed to the native function that Init returned, and the reply is
 * parsed into the requested type. Init supplies both the session handle and that function, so
 * RegisterSession must succeed before SendRequest, FetchBlob or Validate is used. Every request
 * goes through SendRequest; the other send methods only choose the request and the reply type.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace com.teldevel.cps.rt
{
	internal partial class RuntimeSession
	{
		private RuntimeSession(NativeLibraryLoader.NativeLibraryHandle library)
		{
			this.library = library;
			this.initDelegate = this.library.GetFunction<NativeApiHost.vrBYPSaoTzfaj>("Init");
		}

		public bool RegisterAndValidate(IntPtr moduleHandle, IntPtr productHandle, string productName, byte[] payload, int sessionFlags, IntPtr featureCode, uint featureFlags, byte[] licenseData)
		{
			// Short-circuits, so license data is validated only after registration succeeds. A
			// failed registration throws rather than returning false.
			return this.RegisterSession(moduleHandle, productHandle, productName, payload, sessionFlags, featureCode, featureFlags) && this.Validate(licenseData);
		}

		public bool IsSessionOpen
		{
			get
			{
				return this.sessionHandle != 0UL;
			}
		}

		public bool MatchesHandle(ulong handle)
		{
			return this.sessionHandle == handle;
		}

		private MLZVmDoCOrexh GetMessageKind(object message)
		{
			// Matches the exact runtime type, so a subclass of a listed message is not recognised
			// and, like any unlisted type, raises ArgumentException.
			Type messageType = message.GetType();
			if (messageType == typeof(fz))
			{
				return MLZVmDoCOrexh.IXbY4t1M6q12ssyg5k2zYZ6IZ;
			}
			if (messageType == typeof(Int32Message))
			{
				return MLZVmDoCOrexh.zB5gdFDUgq3eFYuD81UpsLgb;
			}
			if (messageType == typeof(dt))
			{
				return MLZVmDoCOrexh.sRyNaxQ1_lTrcsIBePT2j;
			}
			if (messageType == typeof(es))
			{
				return MLZVmDoCOrexh.HJp0DtTZlXh6BBk7VNf4b4nUqEQD0o;
			}
			if (messageType == typeof(ExchangeRequest))
			{
				return MLZVmDoCOrexh.kXbMj0NdRNGtSB01Ec2USQ3SrPxuv;
			}
			if (messageType == typeof(UInt32Message))
			{
				return MLZVmDoCOrexh.xZKRN6RmwiEYeLnfwrRqK7;
			}
			if (messageType == typeof(YsPJPBCcMOggDuVvMtr4L0cVm))
			{
				return MLZVmDoCOrexh.ucHTvjNtL1ynm2xhm6_YDbdW;
			}
			if (messageType == typeof(PairMessage))
			{
				return MLZVmDoCOrexh.xT9brAnSWd564F2NqRuLd55;
			}
			if (messageType == typeof(fe))
			{
				return MLZVmDoCOrexh.ah6Hyjuj2vZ98AJsNwIR2720;
			}
			if (messageType == typeof(ReadBuffer))
			{
				return MLZVmDoCOrexh.v9pRoYFZIWLagbN9UILP;
			}
			if (messageType == typeof(ex))
			{
				return MLZVmDoCOrexh.hPkX6wF4cCeefG7OURdEpN7e;
			}
			if (messageType == typeof(dy))
			{
				return MLZVmDoCOrexh.TKqMoUbj7JU3Fm3e0NxgVUZqfW;
			}
			if (messageType == typeof(l64VYvbfgv2jTeA1fGHfEdow3BckuoEn))
			{
				return MLZVmDoCOrexh.Zq8xkc16j3JqBvzocuTep9UY;
			}
			if (messageType == typeof(fj))
			{
				return MLZVmDoCOrexh.fKljNi04OJVljCcBpYm5IFEgR;
			}
			if (messageType == typeof(fv))
			{
				return MLZVmDoCOrexh.l5LFW3kJ0YA8jB_tiQz8i;
			}
			if (messageType == typeof(fs))
			{
				return MLZVmDoCOrexh.bMzVz5vArbmDEcwamGXX;
			}
			throw new ArgumentException();
		}

		public Res SendRequest<Res>(object request) where Res : class
		{
			RuntimeSession.ResponseReader<Res> responseReader = new RuntimeSession.ResponseReader<Res>();
			responseReader.owner = this;
			yTuL1NkLT9dQQ_Ltq7 envelope = new yTuL1NkLT9dQQ_Ltq7();
			envelope.W8vTPzlWvvlL0iw(request);
			envelope.aig(this.GetMessageKind(request));
			fm frame = new fm();
			frame.uYqL_JCh8FK9v1bBh(envelope);
			// fl.UpzY0h2QqH builds an outcome from the context and frame, and its L3wcM0iphHq
			// value is passed back to the context. The context's resulting bytes become the
			// request buffer, which stays pinned during the native call.
			ExchangeContext context = new ExchangeContext(1024);
			Outcome<fl> outcome = fl.UpzY0h2QqH(context, frame);
			context.q3vHmGOS1Z2l(outcome.L3wcM0iphHq);
			responseReader.requestBuffer = context.w8rLKAHrBIaVi8SSvRI8();
			return PinnedMemory.InvokeWithPinned<Res>(responseReader.requestBuffer, new Func<IntPtr, Res>(responseReader.ReadResponse));
		}

		public void SendDefault<Req>() where Req : new()
		{
			this.SendObject(Activator.CreateInstance<Req>());
		}

		public bool CheckSessionOpen
		{
			get
			{
				return this.IsSessionOpen;
			}
		}

		private bool Validate(byte[] licenseData)
		{
			// Validation needs an open session. The reply is read as dv but discarded, and the
			// result is whether the session handle is still nonzero.
			bool flag = !this.IsSessionOpen;
			if (flag)
			{
				throw new Exception("Internal error");
			}
			dt request = new dt();
			lvI611NQHUHm0UIHWw content = new lvI611NQHUHm0UIHWw();
			content.EDUYRVUb84dGJ_(new System.Collections.Generic.List<byte>(licenseData));
			request.yg(content);
			this.SendRequest<dv>(request);
			return this.CheckSessionOpen;
		}

		public void SendObject(object request)
		{
			this.SendRequest<WjyPb66QybEoonyDWsum5g>(request);
		}

		public bool RegisterSession(IntPtr moduleHandle, IntPtr productHandle, string productName, byte[] payload, int sessionFlags, IntPtr featureCode, uint featureFlags)
		{
			RuntimeSession.RegistrationState registrationState = new RuntimeSession.RegistrationState();
			registrationState.sessionFlags = sessionFlags;
			registrationState.moduleHandle = moduleHandle;
			registrationState.payload = payload;
			registrationState.productHandle = productHandle;
			registrationState.productName = productName;
			registrationState.featureCode = featureCode;
			registrationState.featureFlags = featureFlags;
			registrationState.owner = this;
			// A second registration on the singleton is refused, and only InvokeInit sets the
			// handle.
			bool flag = this.IsSessionOpen;
			if (flag)
			{
				throw new Exception("Already registered!");
			}
			// payload stays pinned only while Init runs; Init receives its address and length.
			PinnedMemory.InvokeWithPinnedAction(registrationState.payload, new Action<IntPtr>(registrationState.InvokeInit));
			bool flag2 = this.sessionHandle == 0UL;
			if (flag2)
			{
				throw new Exception("Could not initialize cpsrt session");
			}
			return this.IsSessionOpen;
		}

		public static RuntimeSession GetInstance()
		{
			// Creates the single instance lazily. A load failure throws and leaves instance null,
			// so the next call tries again.
			bool flag = RuntimeSession.instance != null;
			RuntimeSession result;
			if (flag)
			{
				result = RuntimeSession.instance;
			}
			else
			{
				NativeLibraryLoader.NativeLibraryHandle libraryHandle = NativeLibraryLocator.LoadRuntimeLibrary();
				bool flag2 = libraryHandle == null;
				if (flag2)
				{
					throw new Exception("Could not load cpsrt library");
				}
				RuntimeSession.instance = new RuntimeSession(libraryHandle);
				result = RuntimeSession.instance;
			}
			return result;
		}

		internal byte[] FetchBlob(int id)
		{
			YsPJPBCcMOggDuVvMtr4L0cVm request = new YsPJPBCcMOggDuVvMtr4L0cVm();
			request.acj(id);
			Hr5R1tkFZh65gY45EC882XCaKk response = this.SendRequest<Hr5R1tkFZh65gY45EC882XCaKk>(request);
			// A nonzero status turns the reply's message text into an exception; otherwise the
			// reply's payload bytes are returned as an array.
			bool flag = response.ddAFkN63mlZq7nLd() != 0;
			if (flag)
			{
				throw new Exception(response.YCbfkarYDtVzLGdnR());
			}
			return response.oJwenxYTfnQuyp().ToArray();
		}

		public Res SendNew<Res, Req>() where Res : class where Req : new()
		{
			return this.SendRequest<Res>(Activator.CreateInstance<Req>());
		}

		private readonly NativeLibraryLoader.NativeLibraryHandle library;

		private readonly NativeApiHost.vrBYPSaoTzfaj initDelegate;

		private ulong sessionHandle;

		private static RuntimeSession instance;

		private sealed class RegistrationState
		{
			/// <summary>
			/// Fills the native argument block. The same field carries the module handle in and the
			/// new session handle out. anz receives the function that ResponseReader later calls
			/// for each request.
			/// </summary>
			internal void InvokeInit(IntPtr buffer)
			{
				NativeApiHost.FwJLP2ir_UW initArgs = new NativeApiHost.FwJLP2ir_UW();
				initArgs.IQ0nn94uuE = 4U;
				initArgs.ZkUu8rjOrJ4rt = 11U;
				initArgs.Pxwetx4tWEtET = this.sessionFlags;
				initArgs.hYP0fneynXl03Zs = (ulong)this.moduleHandle.ToInt64();
				initArgs.s58APFuJORXq = buffer;
				initArgs.GrmXoGIYAI = (ulong)((long)this.payload.Length);
				initArgs.u0y3WvBBO3qIlPR30 = this.productHandle;
				initArgs.Wo3frpa5bTfRXbC0 = this.productName;
				initArgs.KLwqpp03LZk7Vf20m9Z = this.featureCode;
				initArgs.XRDFo1fTLDZctkLxp04oDKAMs = this.featureFlags;
				this.owner.initDelegate(ref initArgs);
				this.owner.lastStatus = initArgs.anz;
				this.owner.sessionHandle = initArgs.hYP0fneynXl03Zs;
			}

			public int sessionFlags;

			public IntPtr moduleHandle;

			public byte[] payload;

			public IntPtr productHandle;

			public string productName;

			public IntPtr featureCode;

			public uint featureFlags;

			public RuntimeSession owner;
		}

		private sealed class ResponseReader<Res> where Res : class
		{
			internal Res ReadResponse(IntPtr buffer)
			{
				RuntimeSession.BufferCollector<Res> collector = new RuntimeSession.BufferCollector<Res>();
				collector.responseBytes = null;
				// The native function gets the session handle, the pinned request and its length,
				// and a callback that copies the reply into collector. If the callback never runs,
				// null is returned.
				this.owner.lastStatus(this.owner.sessionHandle, buffer, (uint)this.requestBuffer.Length, new NativeApiHost.gh(collector.CopyNativeBuffer));
				bool flag = collector.responseBytes == null;
				Res result;
				if (flag)
				{
					result = default(Res);
				}
				else
				{
					// The copied bytes are parsed as fp, unwrapped through two accessors, and then
					// converted to Res by v9HfxwUL.
					fp response = fp.xyktNoTNLAJaZ7rt9e1kbWaVcY6tFv(new CursorReader(collector.responseBytes));
					result = response.x6zwfG3aID76().TbuPrw7XhBp2uOiNmE().v9HfxwUL<Res>();
				}
				return result;
			}

			public RuntimeSession owner;

			public byte[] requestBuffer;
		}

		private sealed class BufferCollector<Res> where Res : class
		{
			internal void CopyNativeBuffer(IntPtr source, uint length)
			{
				// Each call allocates exactly length bytes and replaces any earlier copy, so only
				// the last callback's data is kept.
				this.responseBytes = new byte[length];
				Marshal.Copy(source, this.responseBytes, 0, (int)length);
			}

			public byte[] responseBytes;
		}
	}
}
