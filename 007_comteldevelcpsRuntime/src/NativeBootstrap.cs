/// <summary>
/// Internal entry point whose Initialize only forwards to Bootstrap.Start.
/// </summary>
internal class NativeBootstrap
{
    internal static void Initialize()
    { com.teldevel.cps.Runtime.Bootstrap.Start(); }
}
