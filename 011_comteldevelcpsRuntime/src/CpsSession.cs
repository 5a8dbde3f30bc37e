/*
 * Wraps the native runtime library in a single shared session. GetInstance loads the library once
 * and binds its Init function; RegisterSession pins the payload and calls Init, which returns the
 * session handle and the transfer function that every later call uses. Exchange tags a request
 * with a command kind taken from its runtime type, wraps it in an envelope, serializes it, pins
 * the bytes, hands them to transfer and deserializes any reply. Registration must therefore come
 * before any Exchange, Call, Notify or FetchBytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;
using com.teldevel.cps.Runtime;

namespace com.teldevel.cps.Runtime
{
	internal class CpsSession
	{
		public bool IsSessionHandle(ulong handle)
		{
			return this.sessionHandle == handle;
		}

		public bool RegisterAndVerify(IntPtr clientHandle, IntPtr extraHandle, string name, byte[] payload, int mode, IntPtr reserved, uint options, byte[] verificationData)
		{
			// Verification runs only if registration returned true.
			return this.RegisterSession(clientHandle, extraHandle, name, payload, mode, reserved, options) && this.Verify(verificationData);
		}

		public bool RegisterSession(IntPtr clientHandle, IntPtr extraHandle, string name, byte[] payload, int mode, IntPtr reserved, uint options)
		{
			RegistrationContext context = new CpsSession.RegistrationContext();
			context.mode = mode;
			context.clientHandle = clientHandle;
			context.payload = payload;
			context.extraHandle = extraHandle;
			context.name = name;
			context.reserved = reserved;
			context.options = options;
			context.owner = this;
			// A second registration throws here, before Init is called again.
			if (this.IsRegistered())
			{
				throw new Exception("Already registered!");
			}
			// The payload stays pinned only while OnInitialized runs, so the pointer given to Init
			// is valid for that call.
			PinnedMemory.WithPinnedMemory(context.payload, new Action<IntPtr>(context.OnInitialized));
			// Init reports failure by leaving the handle at zero.
			if (this.sessionHandle == 0UL)
			{
				throw new Exception("Could not initialize cpsrt session");
			}
			return this.IsRegistered();
		}

		public void SendDefault<Req>() where Req : new()
		{
			this.Notify(Activator.CreateInstance<Req>());
		}

		internal byte[] FetchBytes(int resourceId)
		{
			PayloadKindAlpha2 request = new PayloadKindAlpha2();
			request.cCBC_kbb_5WJ9K62(resourceId);
			PayloadKindAlpha2 command = request;
			CallResult result = this.Exchange<CallResult>(command);
			// A non-zero value from kvuge56UCCjXJuz_ raises an exception carrying the reply's
			// rjXWnBHpKR1xrM0pU text.
			if (result.kvuge56UCCjXJuz_() != 0)
			{
				throw new Exception(result.rjXWnBHpKR1xrM0pU());
			}
			return result.ky().ToArray<byte>();
		}

		public Res Call<Res, Req>() where Res : class where Req : new()
		{
			return this.Exchange<Res>(Activator.CreateInstance<Req>());
		}

		private bool Verify(byte[] data)
		{
			// Needs the handle from RegisterSession.
			if (!this.IsRegistered())
			{
				throw new Exception("Internal error");
			}
			ReferenceHolder holder = new ReferenceHolder();
			ReferenceHolder target = holder;
			PayloadBuffer buffer = new PayloadBuffer();
			// The verification data is copied into a list and passed as a PayloadBuffer inside a
			// ReferenceHolder.
			buffer.hd(new List<byte>(data));
			target.Reference(buffer);
			ReferenceHolder message = holder;
			this.Exchange<AckMessage>(message);
			// Returns the registration state after the exchange; the reply itself is not
			// inspected.
			return this.IsActive();
		}

		public void Notify(object message)
		{
			this.Exchange<NotifyMessage>(message);
		}

		public static CpsSession GetInstance()
		{
			// The library is loaded on the first call only; later calls return the cached session.
			if (CpsSession.instance != null)
			{
				return CpsSession.instance;
			}
			NativeLibrary.LibraryHandle handle = NativeLibraryLoader.LoadCpsRuntimeLibrary();
			if (handle == null)
			{
				throw new Exception("Could not load cpsrt library");
			}
			CpsSession.instance = new CpsSession(handle);
			return CpsSession.instance;
		}

		private CommandKind GetCommandKind(object message)
		{
			// Matches on the exact runtime type, so subclasses do not match; a null message throws
			// from GetType, and an unlisted type throws ArgumentException.
			Type type = message.GetType();
			if (type == typeof(PayloadKind1))
			{
				return CommandKind.Integer;
			}
			if (type == typeof(PayloadKind2))
			{
				return CommandKind.String;
			}
			if (type == typeof(ReferenceHolder))
			{
				return CommandKind.Reference;
			}
			if (type == typeof(PayloadKind4))
			{
				return CommandKind.Boolean;
			}
			if (type == typeof(PayloadKind5))
			{
				return CommandKind.Long;
			}
			if (type == typeof(PayloadKindBeta))
			{
				return CommandKind.Bytes;
			}
			if (type == typeof(PayloadKindAlpha2))
			{
				return CommandKind.Resource;
			}
			if (type == typeof(PayloadKind8))
			{
				return CommandKind.List;
			}
			if (type == typeof(PayloadKind9))
			{
				return CommandKind.Count;
			}
			if (type == typeof(ValueHolder))
			{
				return CommandKind.Value;
			}
			if (type == typeof(PayloadKindOCS))
			{
				return CommandKind.Handle;
			}
			if (type == typeof(PayloadKind12))
			{
				return CommandKind.Item;
			}
			if (type == typeof(PayloadKind13))
			{
				return CommandKind.ChildHandle;
			}
			if (type == typeof(PointerValue))
			{
				return CommandKind.Pointer;
			}
			if (type == typeof(PayloadKind15))
			{
				return CommandKind.Release;
			}
			if (!(type == typeof(PayloadKindGamma)))
			{
				throw new ArgumentException();
			}
			return CommandKind.Certificate;
		}

		public Res Exchange<Res>(object request) where Res : class
		{
			CpsSession.ResponseContext<Res> context = new CpsSession.ResponseContext<Res>();
			context.session = this;
			TaggedValue tagged = new TaggedValue();
			tagged.SetPayload(request);
			tagged.SetKind(this.GetCommandKind(request));
			TaggedValue payload = tagged;
			Envelope envelope = new Envelope();
			envelope.SetPayload(payload);
			Envelope envelopeInstance = envelope;
			// 1024 is only the builder's starting size.
			Builder builder = new Builder(1024);
			Result<CommandUnion> result = CommandUnion.ReadEnvelope(builder, envelopeInstance);
			builder.p3AWZOk9jRCS(result.fdJUy6421At);
			// The bytes are kept in the context so Receive can pass their length to transfer.
			context.requestBytes = builder.abt();
			return PinnedMemory.WithPinnedMemoryResult<Res>(context.requestBytes, new Func<IntPtr, Res>(context.Receive));
		}

		public bool IsRegistered()
		{
			return this.sessionHandle != 0UL;
		}

		private CpsSession(NativeLibrary.LibraryHandle handle)
		{
			this.library = handle;
			// Only Init is bound here; transfer stays null until registration fills it in.
			this.initSession = this.library.GetFunction<NativeInterop.InitSessionDelegate>("Init");
		}

		public bool IsActive()
		{
			return this.IsRegistered();
		}

		private static CpsSession instance;

		private ulong sessionHandle;

		private readonly NativeLibrary.LibraryHandle library;

		private readonly NativeInterop.InitSessionDelegate initSession;

		private NativeInterop.TransferDelegate transfer;

		private sealed class ResponseContext<Res> where Res : class
		{
			internal Res Receive(IntPtr pointer)
			{
				CpsSession.ResultBuffer<Res> buffer = new CpsSession.ResultBuffer<Res>();
				buffer.responseBytes = null;
				// The reply arrives through CopyBuffer; if the native side never calls it,
				// responseBytes stays null.
				this.session.transfer(this.session.sessionHandle, pointer, (uint) this.requestBytes.Length, new NativeInterop.ReceiveCallback(buffer.CopyBuffer));
				if (buffer.responseBytes == null)
				{
					// With Res a class, a missing reply yields null.
					return default(Res);
				}
				Deserializer deserializer = Deserializer.tf(new IReader(buffer.responseBytes));
				return deserializer.kO5nlMebBgrx().LmyHxBoaDA5rqiy8Pq().a_PqYQKT<Res>();
			}

			public byte[] requestBytes;

			public CpsSession session;
		}

		private sealed class ResultBuffer<Res> where Res : class
		{
			internal void CopyBuffer(IntPtr data, uint length)
			{
				this.responseBytes = new byte[length];
				// Copies exactly length bytes into managed memory while the callback runs.
				Marshal.Copy(data, this.responseBytes, 0, (int) length);
			}

			public byte[] responseBytes;
		}

		private sealed class RegistrationContext
		{
			public IntPtr clientHandle;

			public byte[] payload;

			public IntPtr extraHandle;

			public uint options;

			public CpsSession owner;

			public string name;

			public int mode;

			public IntPtr reserved;

			internal void OnInitialized(IntPtr pointer)
			{
				// The handle field carries the client handle in and the new session handle out.
				NativeInterop.SessionRequest request = new NativeInterop.SessionRequest
				{
					structSize = 4U,
					requestCode = 11U,
					mode = this.mode,
					handle = (ulong) this.clientHandle.ToInt64(),
					dataPointer = pointer,
					dataLength = (ulong) ((long) this.payload.Length),
					extraPointer = this.extraHandle,
					name = this.name,
					reservedHandle = this.reserved,
					requestOptions = this.options
				};
				// The request is passed by reference so the values written by Init can be read
				// back below.
				this.owner.initSession(ref request);
				this.owner.transfer = request.transferCallback;
				this.owner.sessionHandle = request.handle;
			}
		}
	}
}
