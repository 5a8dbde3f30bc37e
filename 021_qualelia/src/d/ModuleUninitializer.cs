/*
 * Keeps a process-wide stack of EventHandler callbacks and runs them when the current AppDomain
 * unloads or the process exits. The private constructor of the single static instance subscribes
 * one handler to both events. AddHandler pushes callbacks under a shared static lock.
 * SingletonDomainUnload walks the stack under that same lock, so the most recently added handler
 * runs first.
 */
using System;
using System.Collections;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.Hosting;
using System.Runtime.Versioning;

namespace d
{
	internal class ModuleUninitializer : Stack
	{
		/// <summary>
		/// Shared by AddHandler and SingletonDomainUnload, so a push can never interleave with the
		/// unload walk.
		/// </summary>
		private static object @lock = new object();
		/// <summary>
		/// Creating this instance is what registers the DomainUnload and ProcessExit subscriptions.
		/// </summary>
		internal static d.ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		[System.Security.SecuritySafeCritical]
		internal void AddHandler(EventHandler @handler)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				// Passing lockTaken by ref lets the finally block release the lock only if it was
				// actually acquired.
				Monitor.Enter(@lock, ref lockTaken);
				// Prepares the handler ahead of time so it can run inside the constrained unload
				// path.
				RuntimeHelpers.PrepareDelegate(@handler);
				this.Push(@handler);
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(@lock);
			}
		}

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = new EventHandler(this.SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += handler;
            AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[System.Security.SecurityCritical]
		[PrePrepareMethod]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				Monitor.Enter(@lock, ref lockTaken);
				// Stack enumeration goes from top to bottom, so handlers run in reverse order of
				// AddHandler calls.
				IEnumerator enumerator = this.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						((EventHandler)enumerator.Current).Invoke(source, arguments);
					}
				}
				finally
				{
					IDisposable disposable;
					if ((disposable = enumerator as IDisposable) != null)
						disposable.Dispose();
				}
			}
			finally
			{
				if (lockTaken)
					Monitor.Exit(@lock);
			}
		}
	}
}
