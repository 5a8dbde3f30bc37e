/*
 * Provides one internal entry point that starts the com.teldevel.cps.rt runtime.
 */
using System.Collections.Concurrent;
using ms = com.teldevel.cps.rt;
using System.Runtime.CompilerServices;
using System.Numerics;

internal class ProtectionStartup
{
    internal static void Initialize() 
    {
        com.teldevel.cps.rt.ProtectionRuntime.Start();
    }
}
